/*
 * Shows an ID-scan prompt and collects IDs typed by a keyboard-wedge scanner into a text box kept
 * behind the other controls. Each change to that box is mirrored into the lID label, and once a
 * carriage return or line feed arrives the trimmed text is stored in _value, the box is cleared
 * and _scanEnter subscribers are raised. _refresh takes a new preference object, picks the prompt
 * image and prompt text from it, and starts a timer whose tick moves focus into the box. _reset
 * clears the wedge box, _value and _ad between scans and restores the prompt.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.IO;

using DradaRa;
using PRIVALIO.Properties;

namespace PRIVALIO {
  public class ucPromptScan : UserControl {
    ccPrefSLPXi psx;
    ccGlobal g;
    ccLangPRIVALIO l;

    IContainer components;
    Label lPrompt;
    Label lID;
    PictureBox pbScanImage;
    TextBox tbIDInput;
    System.Windows.Forms.Timer timerShown;
    Label lLocName;

    /// <summary>
    /// Last completed ID with trailing whitespace trimmed; set only when a line terminator reaches
    /// tbIDInput and cleared by _reset.
    /// </summary>
    public string _value = "";
    /// <summary>
    /// Within this control it is only set back to false, by _reset.
    /// </summary>
    public bool _ad = false;
    public int blinkCount = 0;
    event EventHandler scanEnter;
    /// <summary>
    /// Public accessor that forwards subscriptions to the private scanEnter delegate invoked from
    /// tbIDInput_TextChanged.
    /// </summary>
    public event EventHandler _scanEnter {
      add { scanEnter += value; }
      remove { scanEnter -= value; }
    }
    event EventHandler debug;
    public event EventHandler _debug {
      add { debug += value; }
      remove { debug -= value; }
    }

    /// <summary>
    /// Any exception during designer setup, field assignment or prompt localisation is swallowed,
    /// and the wedge text box is still made visible afterwards.
    /// </summary>
    public ucPromptScan(ref ccGlobal pG, ref ccPrefSLPXi pPSX, ref ccLangPRIVALIO pL) {
      try {

        InitializeComponent();

        g = pG;
        psx = pPSX;
        l = pL;

        l.c(lPrompt, "Scan or Enter ID");
        lID.Text = "";


      } catch { }

      // for physical keyboard wedge (i.e. keyboard emulation mode)...
      tbIDInput.Visible = true;
      // At the top-left corner and sent to back, the small box sits under the top-docked lLocName
      // label, hidden from view yet still focusable.
      tbIDInput.Location = new Point(0, 0);
      tbIDInput.SendToBack();              // focus is moved to tbIDInput.  Can't just Hide the textbox, since it doesn't get keyboard focus.
    }
    public void _clearID() { lID.Text = ""; }
    /// <summary>
    /// Replaces the held preference reference first so refresh reads the new settings.
    /// </summary>
    public void _refresh(ref ccPrefSLPXi pPSX) {
      psx = pPSX;
      refresh();
    }
    void refresh() {
      // Blank when g.stp is true or showloc is false; otherwise the configured location name.
      lLocName.Text = g.stp || !psx.showloc ? "" : psx.locationName;

      try {     //-- Show the proper scan image images --
        switch (psx.imagescan) {
          case ccPrefSLPXi.imageScanType.BarCode:
            pbScanImage.Image = Resources.IScan_BarCode;
            break;
          case ccPrefSLPXi.imageScanType.Custom:
            // Built from the application image folder plus the configured file; a missing file
            // falls back to the built-in custom image.
            string sPath = g.appPathImages + psx.fileName(psx.imageScanFile);
            if (File.Exists(sPath)) {
              try { if (pbScanImage.ImageLocation != sPath)  pbScanImage.ImageLocation = sPath; } catch { }    // this causes the form to grow larger when using Custom pictures!
            } else {
              pbScanImage.Image = Resources.IScan_Custom;
            }
            break;
          case ccPrefSLPXi.imageScanType.HID:
            pbScanImage.Image = Resources.IScan_Prox;
            break;
        }
        pbScanImage.Refresh();

        // With rkeypad set the prompt offers typing as well as scanning.
        if (psx.rkeypad) l.c(lPrompt, "Scan or Enter ID");
        else             l.c(lPrompt, "Scan ID");

        // Focus is moved on the timer's first tick rather than here; the tick handler stops the
        // timer, so focus moves once per refresh.
        timerShown.Start();
      } catch { }


    }



    public string _getID() { return lID.Text; }
    public void _setID(string pS) { lID.Text = pS; }
    public void _setWedgeInput(string pS) { tbIDInput.Text = pS; }
    public void _reset() {
      try {
        tbIDInput.Text = "";                   // reset wedge ID input
        _value = "";
        _ad = false;
        l.c(lPrompt, "Scan or Enter ID");
        lPrompt.Visible = true;
      } catch { }
    }
    private void tbIDInput_TextChanged(object sender, EventArgs e) {     // physical keyboard wedge
      //-- entering the character into the input "registers" the ID, so we need to display it and then invoke the scan enter!
      lID.Text = tbIDInput.Text;
      // A wedge ends each ID with Enter, so either terminator marks the ID complete.
      if (tbIDInput.Text.Contains('\r') || tbIDInput.Text.Contains('\n')) {
        // For example "12345\r\n" becomes "12345".
        _value = tbIDInput.Text.TrimEnd();
        // Clearing the box raises TextChanged again with empty text, which also blanks lID before
        // scanEnter runs, so subscribers should read _value.
        tbIDInput.Text = "";                         // we shouldn't stay in the box, so reset
        // scanEnter is null until _scanEnter has a subscriber, so one must be attached before a
        // terminated ID can arrive.
        scanEnter.Invoke(sender, e);
      }
    }
    private void timerShown_Tick(object sender, EventArgs e) {
      timerShown.Stop();
      tbIDInput.Focus();
    }

    protected override void Dispose(bool disposing) {
      if (disposing && components != null) components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout; tbIDInput starts hidden and the constructor shows it, and Multiline lets
    /// the wedge's Enter put a line break into Text for the terminator check.
    /// </summary>
    private void InitializeComponent() {
      components = new Container();
      lPrompt = new Label();
      lID = new Label();
      pbScanImage = new PictureBox();
      tbIDInput = new TextBox();
      timerShown = new System.Windows.Forms.Timer(components);
      lLocName = new Label();
      ((ISupportInitialize)pbScanImage).BeginInit();
      SuspendLayout();

      // lPrompt
      lPrompt.Font = new Font("Ubuntu Mono", 27.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
      lPrompt.ForeColor = Color.Black;
      lPrompt.Location = new Point(40, 60);
      lPrompt.Margin = new Padding(0);
      lPrompt.Name = "lPrompt";
      lPrompt.Size = new Size(340, 63);
      lPrompt.TabIndex = 0;
      lPrompt.Text = "Scan or Enter ID";
      lPrompt.TextAlign = ContentAlignment.MiddleCenter;

      // lID
      lID.BackColor = Color.Lavender;
      lID.Font = new Font("Ubuntu Mono", 24F, FontStyle.Regular, GraphicsUnit.Point, 0);
      lID.ForeColor = Color.Black;
      lID.Location = new Point(40, 119);
      lID.MaximumSize = new Size(385, 62);
      lID.Name = "lID";
      lID.Size = new Size(340, 41);
      lID.TabIndex = 2;
      lID.Text = "123456789012345";
      lID.TextAlign = ContentAlignment.MiddleCenter;

      // pbScanImage
      pbScanImage.Image = Resources.IScan_Custom;
      pbScanImage.Location = new Point(22, 179);
      pbScanImage.Name = "pbScanImage";
      pbScanImage.Size = new Size(375, 250);
      pbScanImage.SizeMode = PictureBoxSizeMode.StretchImage;
      pbScanImage.TabIndex = 6;
      pbScanImage.TabStop = false;

      // tbIDInput
      tbIDInput.BorderStyle = BorderStyle.FixedSingle;
      tbIDInput.Location = new Point(0, 30);
      tbIDInput.Multiline = true;
      tbIDInput.Name = "tbIDInput";
      tbIDInput.Size = new Size(150, 15);
      tbIDInput.TabIndex = 1;
      tbIDInput.Visible = false;
      tbIDInput.TextChanged += new EventHandler(tbIDInput_TextChanged);

      // timerShown
      timerShown.Tick += new EventHandler(timerShown_Tick);

      // lLocName
      lLocName.Dock = DockStyle.Top;
      lLocName.Font = new Font("Ubuntu Mono", 14.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
      lLocName.Location = new Point(0, 0);
      lLocName.Name = "lLocName";
      lLocName.Size = new Size(406, 32);
      lLocName.TabIndex = 7;
      lLocName.Text = "loc name";
      lLocName.TextAlign = ContentAlignment.BottomCenter;

      // ucPromptScan
      AutoScaleMode = AutoScaleMode.None;
      AutoSizeMode = AutoSizeMode.GrowAndShrink;
      BackColor = Color.Lavender;
      Controls.Add(tbIDInput);
      Controls.Add(lLocName);
      Controls.Add(pbScanImage);
      Controls.Add(lPrompt);
      Controls.Add(lID);
      Font = new Font("Ubuntu Mono", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
      ForeColor = Color.Black;
      Margin = new Padding(0);
      Name = "ucPromptScan";
      Size = new Size(406, 433);
      ((ISupportInitialize)pbScanImage).EndInit();
      ResumeLayout(false);
      PerformLayout();
    }
  }
}
