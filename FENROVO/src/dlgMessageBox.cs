/*
 * A message dialog whose controls are built in code by InitializeComponent rather than a designer
 * file. The constructor sets the text, the font, the mode and the icon. setMode picks the visible
 * buttons and may prefix the title, while the title prefix and the icon pick the image, background
 * colour and sound. When the form is shown, resize measures the message lines to size the form,
 * and title substrings may then fix the width, hide Copy or freeze a larger size. Each button sets
 * DialogResult and closes, and Copy puts a text summary of the box on the clipboard.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Callers read DialogResult after the box closes: OK from OK or Close, Cancel, Yes or No, and
    /// it starts as None.
    /// </summary>
    public class dlgMessageBox : Form
    {
        private cG g;
        private ToolStrip ts;
        private ToolStripButton btnCopy;
        private ToolStripButton btnClose;
        private Label lMessage;
        private TableLayoutPanel tlp;
        private ToolStripButton btnOK;
        private ToolStripSeparator sepCopy;
        private ToolStripButton btnCancel;
        private ToolStripButton btnNo;
        private ToolStripButton btnYes;
        private PictureBox pbErrorOrQuestion;
        private Label lFontFixed;
        /// <summary>
        /// Kept from the constructor because resize and the Shown handler decide centring, icon
        /// visibility and the frozen size from it.
        /// </summary>
        private icon thisIcon = icon.none;
        /// <summary>
        /// Read by btnCopy_Click to choose which button line ends the copied text.
        /// </summary>
        private mode dlgMode = mode.ok;
        private List<ToolStripButton> btns = new List<ToolStripButton>();
        private List<String> minSizeTitle = new List<String> { "Clipboard", "Complete", "TEAM6 Message" };
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// pFontFixed swaps the message to the hidden label's Consolas font; resize later measures
        /// with whichever font is set here.
        /// </summary>
        public dlgMessageBox(cG pG, String pTitle, String pMessage, mode pMode, icon pIcon, Boolean pFontFixed)
        {
            InitializeComponent();

            // This label only supplies the fixed-width font and is never shown.
            lFontFixed.Visible = false;
            if (pFontFixed)
            {
                lMessage.Font = lFontFixed.Font;
            }

            // The top row shrinks from the layout's 40 pixels to 10, leaving less space above the
            // message.
            tlp.RowStyles[0].Height = 10;

            thisIcon = pIcon;
            g = pG;
            g.formInit(this, false);

            // The icon column stays at 0 until setMode or setIcon gives it a width of 30.
            tlp.ColumnStyles[1].Width = 0;
            
            Icon = g.appIcon;
            Text = pTitle;

            g.formInit(this, true);
            g.tsInit(ts);

            lMessage.Text = pMessage;
            // Each button handler replaces this None with its own result before closing.
            DialogResult = DialogResult.None;

            // setMode hides every button in this list, so the list must be filled before setMode
            // is called. btnCopy is not in it, so changing the mode never hides Copy.
            btns.Add(btnCancel);
            btns.Add(btnClose);
            btns.Add(btnNo);
            btns.Add(btnOK);
            btns.Add(btnYes);

            foreach (ToolStripButton b in btns)
            {
                // This 30-pixel side padding widens every mode button; resize cuts it to 5 when
                // the box is under 400 wide.
                b.Padding = new Padding(30, 0, 30, 0);
            }

            // setMode must run before setIcon. setMode prefixes the title and styles the box from
            // that title, then setIcon overrides the image and colour. With icon.none, setIcon
            // resets the background to GhostWhite.
            setMode(pMode);
            setIcon(pIcon);

            // Unlike the minSizeTitle checks this match ignores case, so "Help" or "Copied" hides
            // Copy before showing; with icon.none the Shown handler then enlarges and freezes the
            // size.
            if (pTitle.ToLower().Contains("copied") || pTitle.ToLower().Contains("help"))
            {
                btnCopy.Visible = false;
                sepCopy.Visible = false;
            }
        }

        /// <summary>
        /// Sizing waits until the form is shown, so the font chosen in the constructor and the
        /// title set by setMode are already in place.
        /// </summary>
        private void dlgMessageBox_Shown(object sender, EventArgs e)
        {
    
            // resize sets the base size first, and setMinSize and the freeze below then override
            // it.
            resize();

            // These are case-sensitive substring matches. The first match fixes the width at 300
            // and hides Copy.
            foreach (String ti in minSizeTitle)
            {
                if (Text.Contains(ti))
                {
                    setMinSize();
                    break;
                }
            }

            // With no Copy button and no icon, the size from resize is frozen 150 wider and 50
            // taller. For example, 350x160 becomes 500x210.
            if (!btnCopy.Visible && thisIcon == icon.none)
            { 
                // The left margin column drops from its width to 0 before the form grows.
                tlp.ColumnStyles[0].Width = 0;
                Size size = new Size(Width + 150, Height + 50);
                MaximumSize = size; MinimumSize = size; Size = size;
            }

            // Centring comes after the last size change, so the final size is the one centred.
            g.formCenterToParent(this);

            // "Complete" is in minSizeTitle, so setMinSize has just hidden Copy. This shows it
            // again.
            if (Text.ToLower().Contains("complete"))
            {
                // Only the button returns; sepCopy stays hidden.
                btnCopy.Visible = true;
            }
        }

        /// <summary>
        /// Runs after resize, so the height comes from the message; for example a 500x175 box
        /// becomes 300x175.
        /// </summary>
        private void setMinSize()
        { 
            sepCopy.Visible = false;
            btnCopy.Visible = false;

            // Min and max are both set to the current height and a width of 300, so the width
            // cannot be resized.
            Size size = new Size(300, Height);
            MinimumSize = size; MaximumSize = size;
            Width = 300;
        }

        /// <summary>
        /// Public, so callers may switch modes after construction; each call hides all five listed
        /// buttons first, so only the new mode's buttons show.
        /// </summary>
        public void setMode(mode pMode)
        {
            dlgMode = pMode;

            foreach (ToolStripButton b in btns)
            {
                b.Visible = false;
            }

            switch (dlgMode)
            {
                case mode.ok:
                    // Only ok mode moves OK to the right end; Cancel and No are right-aligned in
                    // InitializeComponent, while Yes stays left.
                    btnOK.Alignment = ToolStripItemAlignment.Right;
                    btnOK.Visible = true;
                    break;

                case mode.okcancel:
                    btnCancel.Visible = true;
                    btnOK.Visible = true;
                    // The "Question - " prefix is what makes the Question check below apply to
                    // OK/Cancel and Yes/No boxes.
                    Text = "Question - " + Text;
                    break;

                case mode.yesno:
                    btnYes.Visible = true;
                    btnNo.Visible = true;
                    Text = "Question - " + Text;

                    break;
            }

            // This is a case-sensitive prefix test on the title, so a title starting with "Error"
            // gets the error look whatever icon is passed.
            if (Text.StartsWith("Error"))
            {
                pbErrorOrQuestion.Image = Properties.Resources.img_stop;
                tlp.BackColor = g.colError;
                System.Media.SystemSounds.Exclamation.Play();
                // Widening column 1 to 30 makes room for the image, and the message gets a
                // 20-pixel left pad.
                tlp.ColumnStyles[1].Width = 30;
                lMessage.Padding = new Padding(20, lMessage.Padding.Top, lMessage.Padding.Right, lMessage.Padding.Bottom);
            }

            // In okcancel and yesno modes this always matches, because of the prefix added above.
            if (Text.StartsWith("Question"))
            {
                pbErrorOrQuestion.Image = Properties.Resources.img_question;
                tlp.BackColor = g.colQuestion;
                System.Media.SystemSounds.Question.Play();
                tlp.ColumnStyles[1].Width = 30;
                lMessage.Padding = new Padding(20, lMessage.Padding.Top, lMessage.Padding.Right, lMessage.Padding.Bottom);
            }

        }

        /// <summary>
        /// Called after setMode in the constructor, so a yesno box with icon.error shows the stop
        /// image and error colour even though its title starts with Question.
        /// </summary>
        public void setIcon(icon pIcon)
        {
            switch (pIcon)
            { 
                case icon.error:
                    pbErrorOrQuestion.Image = Properties.Resources.img_stop;
                    tlp.BackColor = g.colError;
                    System.Media.SystemSounds.Exclamation.Play();
                    tlp.ColumnStyles[1].Width = 30;
                    lMessage.Padding = new Padding(20, lMessage.Padding.Top, lMessage.Padding.Right, lMessage.Padding.Bottom);
                    break;

                case icon.info:
                    pbErrorOrQuestion.Image = Properties.Resources.img_information;
                    tlp.BackColor = g.colInfo;
                    System.Media.SystemSounds.Exclamation.Play();
                    // Only the info branch also widens column 0, from 10 to 30.
                    tlp.ColumnStyles[0].Width = 30;
                    System.Media.SystemSounds.Exclamation.Play();
                    tlp.ColumnStyles[1].Width = 30;
                    lMessage.Padding = new Padding(20, lMessage.Padding.Top, lMessage.Padding.Right, lMessage.Padding.Bottom);
                    break;

                case icon.question:
                    pbErrorOrQuestion.Image = Properties.Resources.img_question;
                    tlp.BackColor = g.colQuestion;
                    System.Media.SystemSounds.Question.Play();
                    tlp.ColumnStyles[1].Width = 30;
                    lMessage.Padding = new Padding(20, lMessage.Padding.Top, lMessage.Padding.Right, lMessage.Padding.Bottom);
                    break;

                default:
                    // With icon.none the image is kept, but resize hides the picture box whenever
                    // thisIcon is none.
                    tlp.BackColor = Color.GhostWhite;
                        break;
            
            }
        }
        /// <summary>
        /// Close returns OK, the same result as the OK button.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// For a yesno box titled "Save" with message "A\nB", the lines are [Window Title],
        /// Question - Save, a blank line, [Message], A, B, a blank line, then [Yes] [No].
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {
            // "\n" becomes CRLF so the clipboard text has Windows line breaks. The trailing CRLF
            // is trimmed before copying.
            String src =
                "[Window Title]" + g.crlf +
                this.Text         + g.crlf +
                g.crlf +
                "[Message]" + g.crlf +
                g.replace(lMessage.Text, "\n", g.crlf) + g.crlf +
                g.crlf;

            switch (dlgMode)
            { 
                case mode.ok:
                    src += "[OK]";
                    break;

                case mode.okcancel:
                    src += "[OK] [Cancel]";
                    break;

                case mode.yesno:
                    src += "[Yes] [No]";
                    break;
            } 

            g.clipBoardNOMB(g.trimEnd(src, g.crlf));

            // The caption change is the only sign that the copy ran, and it stays "Copied" while
            // the box is open.
            btnCopy.Text = "Copied";
        }

        /// <summary>
        /// Measures each line in lMessage's current font, so the fixed font chosen in the
        /// constructor changes the width.
        /// </summary>
        private void resize()
        {
            //getting max length..
            String src = g.replace(lMessage.Text, "\n\n", "\n");
            // Each remaining line adds 15 to the height below. Replacing "\n\n" once turns three
            // newlines into two.
            string[] arr = src.Split('\n');
            int maxLength = 0;

            foreach (String a in arr)
            {
                int lineWidth = TextRenderer.MeasureText(a, lMessage.Font).Width;
                if (lineWidth > maxLength)
                    maxLength = lineWidth;
            }

            // A short single-line message with no icon is centred, and its side columns collapse
            // to 0.
            if (maxLength < 300 && thisIcon == icon.none && !lMessage.Text.Contains("\n"))
            {
                lMessage.TextAlign = ContentAlignment.MiddleCenter;
                tlp.ColumnStyles[1].Width = 0;
                tlp.ColumnStyles[0].Width = 0;
                // ColumnCount - 1 is column 3, the right margin, so every column except the
                // message column is zeroed.
                tlp.ColumnStyles[tlp.ColumnCount - 1].Width = 0;
                pbErrorOrQuestion.Visible = false;
            }
            else
            {
                // Column 0 grows from its width of 10 to 30, and column 1 keeps space for an icon
                // even when none is shown.
                tlp.ColumnStyles[0].Width = 30;
                tlp.ColumnStyles[1].Width = 30;
            }

            // Icon visibility depends only on thisIcon, whichever branch ran above.
            pbErrorOrQuestion.Visible = thisIcon == icon.none ? false : true;


            //getting rectangle
            int width = 600;
            // Widths are bucketed by the widest line: under 200 gives 300, under 500 gives 450,
            // otherwise 600. A line wider than its bucket gets its own width plus 30. For example,
            // 620 gives 650, then a 700-wide form. Three lines give a height of 130 + 45 = 175.
            if (maxLength < 200)
                width = 300;
            else if (maxLength < 500)
                width = 450;

            if (width < maxLength)
                width = maxLength + 30;
            Size size = new Size(width+50, 130 + (arr.Length * 15));

            // Narrow boxes shrink the 30-pixel button padding to 5 so the buttons still fit.
            if (size.Width < 400)
            {
                Padding padding = new System.Windows.Forms.Padding(5, 0, 5, 2);
                btnOK.Padding = padding;
                btnCancel.Padding = padding;
                btnYes.Padding = padding;
                btnNo.Padding = padding;
            }

            // (0,0) removes the upper limit, so an earlier fixed maximum cannot clamp the new
            // size.
            MaximumSize = new Size(0, 0);
            // The minimum equals the computed size, so the user can enlarge the box but not shrink
            // it below this.
            MinimumSize = size; Size = size;

            // resize centres on the owner's root here, and the Shown handler centres again after
            // its own size changes.
            Control parentRoot = g.getParentRoot(Owner);
            g.formCToP(this, parentRoot);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
            Close();
        }

        private void btnYes_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Yes;
            Close();
        }

        /// <summary>
        /// Cancel is shown only in okcancel mode, and No only in yesno, so callers check the result
        /// that matches the mode.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        #region Enums

        /// <summary>
        /// okcancel is listed first, so default(mode) is okcancel, not ok.
        /// </summary>
        public enum mode { okcancel, ok, yesno};
        /// <summary>
        /// Sizing tests only for icon.none; any other value shows the picture box.
        /// </summary>
        public enum icon { info, question, error, none};

        #endregion
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a 4x4 grid. Its columns are 10, 30, fill and 10 wide, and its rows are 40, fill,
        /// 10 and 30 high. The message sits at column 2, row 1, and the icon at column 1, row 1.
        /// The toolstrip spans row 3, and the hidden font label sits in row 0. Other methods change
        /// these styles by index.
        /// </summary>
        private void InitializeComponent()
        {
            this.ts = new System.Windows.Forms.ToolStrip();
            this.btnCopy = new System.Windows.Forms.ToolStripButton();
            this.sepCopy = new System.Windows.Forms.ToolStripSeparator();
            this.btnClose = new System.Windows.Forms.ToolStripButton();
            this.btnOK = new System.Windows.Forms.ToolStripButton();
            this.btnCancel = new System.Windows.Forms.ToolStripButton();
            this.btnNo = new System.Windows.Forms.ToolStripButton();
            this.btnYes = new System.Windows.Forms.ToolStripButton();
            this.lMessage = new System.Windows.Forms.Label();
            this.tlp = new System.Windows.Forms.TableLayoutPanel();
            this.pbErrorOrQuestion = new System.Windows.Forms.PictureBox();
            this.lFontFixed = new System.Windows.Forms.Label();
            this.ts.SuspendLayout();
            this.tlp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbErrorOrQuestion)).BeginInit();
            this.SuspendLayout();
            // 
            // ts
            // 
            this.ts.AutoSize = false;
            this.tlp.SetColumnSpan(this.ts, 4);
            this.ts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ts.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.ts.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnCopy,
            this.sepCopy,
            this.btnClose,
            this.btnOK,
            this.btnCancel,
            this.btnNo,
            this.btnYes});
            this.ts.Location = new System.Drawing.Point(0, 195);
            this.ts.Name = "ts";
            this.ts.Size = new System.Drawing.Size(432, 30);
            this.ts.TabIndex = 0;
            this.ts.Text = "toolStrip1";
            // 
            // btnCopy
            // 
            this.btnCopy.Image = global::FENROVO.Properties.Resources.img_copy;
            this.btnCopy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCopy.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnCopy.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Padding = new System.Windows.Forms.Padding(20, 0, 10, 0);
            this.btnCopy.Size = new System.Drawing.Size(81, 27);
            this.btnCopy.Text = "Copy";
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // sepCopy
            // 
            this.sepCopy.Name = "sepCopy";
            this.sepCopy.Size = new System.Drawing.Size(6, 30);
            // 
            // btnClose
            // 
            this.btnClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnClose.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnClose.Margin = new System.Windows.Forms.Padding(0, 0, 10, 2);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(40, 28);
            this.btnClose.Text = "Close";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnOK
            // 
            this.btnOK.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnOK.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnOK.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnOK.Margin = new System.Windows.Forms.Padding(0, 0, 10, 2);
            this.btnOK.Name = "btnOK";
            this.btnOK.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.btnOK.Size = new System.Drawing.Size(27, 28);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnCancel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnCancel.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnCancel.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnCancel.Margin = new System.Windows.Forms.Padding(0, 0, 10, 2);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(47, 28);
            this.btnCancel.Text = "Cancel";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnNo
            // 
            this.btnNo.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnNo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnNo.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnNo.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnNo.Margin = new System.Windows.Forms.Padding(0, 0, 10, 2);
            this.btnNo.Name = "btnNo";
            this.btnNo.Size = new System.Drawing.Size(27, 28);
            this.btnNo.Text = "No";
            this.btnNo.Click += new System.EventHandler(this.btnNo_Click);
            // 
            // btnYes
            // 
            this.btnYes.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnYes.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnYes.ImageTransparentColor = System.Drawing.Color.WhiteSmoke;
            this.btnYes.Margin = new System.Windows.Forms.Padding(0, 0, 10, 2);
            this.btnYes.Name = "btnYes";
            this.btnYes.Size = new System.Drawing.Size(28, 28);
            this.btnYes.Text = "Yes";
            this.btnYes.Click += new System.EventHandler(this.btnYes_Click);
            // 
            // lMessage
            // 
            this.lMessage.AutoSize = true;
            this.lMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lMessage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lMessage.Location = new System.Drawing.Point(40, 40);
            this.lMessage.Margin = new System.Windows.Forms.Padding(0);
            this.lMessage.Name = "lMessage";
            this.lMessage.Size = new System.Drawing.Size(382, 145);
            this.lMessage.TabIndex = 1;
            this.lMessage.Text = "label1";
            this.lMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tlp
            // 
            this.tlp.ColumnCount = 4;
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlp.Controls.Add(this.lMessage, 2, 1);
            this.tlp.Controls.Add(this.ts, 0, 3);
            this.tlp.Controls.Add(this.pbErrorOrQuestion, 1, 1);
            this.tlp.Controls.Add(this.lFontFixed, 1, 0);
            this.tlp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp.Location = new System.Drawing.Point(0, 0);
            this.tlp.Margin = new System.Windows.Forms.Padding(0);
            this.tlp.Name = "tlp";
            this.tlp.RowCount = 4;
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 10F));
            this.tlp.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tlp.Size = new System.Drawing.Size(432, 225);
            this.tlp.TabIndex = 2;
            // 
            // pbErrorOrQuestion
            // 
            this.pbErrorOrQuestion.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pbErrorOrQuestion.ErrorImage = null;
            this.pbErrorOrQuestion.Image = global::FENROVO.Properties.Resources.img_information;
            this.pbErrorOrQuestion.Location = new System.Drawing.Point(10, 97);
            this.pbErrorOrQuestion.Margin = new System.Windows.Forms.Padding(0);
            this.pbErrorOrQuestion.Name = "pbErrorOrQuestion";
            this.pbErrorOrQuestion.Size = new System.Drawing.Size(30, 30);
            this.pbErrorOrQuestion.TabIndex = 2;
            this.pbErrorOrQuestion.TabStop = false;
            // 
            // lFontFixed
            // 
            this.lFontFixed.AutoSize = true;
            this.tlp.SetColumnSpan(this.lFontFixed, 2);
            this.lFontFixed.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lFontFixed.Location = new System.Drawing.Point(13, 0);
            this.lFontFixed.Name = "lFontFixed";
            this.lFontFixed.Size = new System.Drawing.Size(77, 14);
            this.lFontFixed.TabIndex = 3;
            this.lFontFixed.Text = "fixed font";
            // 
            // dlgMessageBox
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(432, 225);
            this.Controls.Add(this.tlp);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgMessageBox";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Shown += new System.EventHandler(this.dlgMessageBox_Shown);
            this.ts.ResumeLayout(false);
            this.ts.PerformLayout();
            this.tlp.ResumeLayout(false);
            this.tlp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbErrorOrQuestion)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
