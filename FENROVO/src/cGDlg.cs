/*
 * Shows dialogs for DataGridView display settings and copying, using the shared cG helper that
 * every method relies on. Font size and row padding are stored in the preferences under keys built
 * from "fontsize." or "padding." plus the parent control's string form. dgFontAndPadDlg seeds its
 * dialog from dgPadGet and dgFontSizeGet, then applies and saves the result. dgFontSizeAndPadGet
 * reapplies the saved values later. The copy methods open dlgDGCopy, and dgCopyCbx first builds a
 * temporary grid from the checked rows.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.IO.Compression;
using System.Data.SqlServerCe;
using System.Management;

namespace FENROVO
{
    public class cGDlg
    {
        private cG g;
        public cGDlg(ref cG pG) { g = pG; }
        /// <summary>Set/Get DataGridView Font/Padding Settings through a dialog and saves them in the preferences.</summary>
        public void dgFontAndPadDlg(ref cPref pP, Control pParent, DataGridView pDG)
        {
            //get existing font and save in a font array
            List<System.Drawing.Font> fonts = new List<System.Drawing.Font>();
            // Each column's current font is captured before any change so that only the size is
            // replaced and the family is kept; a column with no font of its own takes the grid
            // default. The list is later indexed by column Index.
            foreach (DataGridViewColumn dgc in pDG.Columns)
                if (dgc.DefaultCellStyle.Font == null)
                    fonts.Add(pDG.DefaultCellStyle.Font);
                else fonts.Add(dgc.DefaultCellStyle.Font);
            //try size from preferences, then from new grid...
            cPref lp = pP;
            // The dialog opens with the saved padding and font size, or with the grid's own font
            // size if none is saved.
            dlgPadding dlg = new dlgPadding(ref g, ref lp,
                dgPadGet(ref pP, pParent),
                dgFontSizeGet(ref pP, pParent, pDG));
            if (dlg.ShowDialog(pParent) != System.Windows.Forms.DialogResult.OK)
                return;
            // The one size chosen in the dialog is applied to every column.
            float fontSize = dlg._fontSize;
            //set the font and padding Set/Reset
            foreach (DataGridViewColumn dgc in pDG.Columns)
                g.dgColFont(pDG, dgc.Name, new System.Drawing.Font(fonts[dgc.Index].FontFamily, fontSize));
            //save for next time font size/padding
            lp.@set("fontsize." + pParent, dlg._fontSize);
            // Padding is applied to the rows and saved under the same parent-based key that
            // dgPadGet reads.
            g.dgRowPadding(pDG, dlg._padding, true);
            lp.@set("padding." + pParent, dlg._padding);
        }
        //=== SAVED SETTINGS dgFontSizeGet/dgPadGet
        /// <summary>gets the user set font size from the preferences</summary>
        public int dgFontSizeGet(ref cPref pP, Control pParent, DataGridView pDG)
        {
            int fs = pP.getI("fontsize." + pParent);
            // Stored sizes below 7, including an unset value read as 0, fall back to the grid's
            // default font size. A stored 5 yields the default, while a stored 10 yields 10.
            return fs < 7 ? g.toInt(pDG.DefaultCellStyle.Font.Size) : fs;
        }
        /// <summary>gets the user set padding {Left=5, Top=5, Right=5, Bottom=5} from the preferences</summary>
        public Padding dgPadGet(ref cPref pP, Control pParent)
        {
            string ps = pP.@get("padding." + pParent);
            ps = g.replace(g.replace(ps, "{", ""), "}", "");
            // After the braces are stripped, "{Left=5, Top=5, Right=5, Bottom=5}" becomes "Left=5,
            // Top=5, Right=5, Bottom=5". Each side is then read by name through g.getI, with 0
            // passed as the fallback.
            return new Padding(g.getI(ps, "Left", 0), g.getI(ps, "Top", 0), g.getI(ps, "Right", 0), g.getI(ps, "Bottom", 0));
        }
        /// <summary>applies the user set font size and padding from the preferences to the grid</summary>
        public void dgFontSizeAndPadGet(ref cPref pP, Control pParent, DataGridView pDG)
        {
            string ps = pP.@get("padding." + pParent);
            // Nothing is applied unless a padding entry exists. The font size is only restored
            // together with padding.
            if (ps == "")
                return;
            ps = g.replace(g.replace(ps, "{", ""), "}", "");
            // An entry that does not look like a saved Padding is ignored, so the grid keeps its
            // current look.
            if (!ps.StartsWith("Left="))
                return;
            g.dgRowPadding(pDG, dgPadGet(ref pP, pParent), true);
            // If no font size is stored, the grid's current default size is used.
            float fontSize = pP.getF("fontsize." + pParent, pDG.DefaultCellStyle.Font.Size);
            //get existing font and save in a font array
            List<System.Drawing.Font> fonts = new List<System.Drawing.Font>();
            foreach (DataGridViewColumn dgc in pDG.Columns)
                if (dgc.DefaultCellStyle.Font == null)
                    fonts.Add(pDG.DefaultCellStyle.Font);
                else fonts.Add(dgc.DefaultCellStyle.Font);
            //set the font and padding Set/Reset
            foreach (DataGridViewColumn dgc in pDG.Columns)
                g.dgColFont(pDG, dgc.Name, new System.Drawing.Font(fonts[dgc.Index].FontFamily, fontSize));
        }
        public void fileView(string pFileName, Control pParent)
        {
            new dlgEIFileView(g.appIcon, pFileName).ShowDialog(pParent);
        }
        public DialogResult mbMultiLine(string pMessage, string pTitle, Control pParent)
        {
            return g.mbMultiLine(pMessage, pTitle);
        }
        public void dgCopy(DataGridView pDG)
        {
            int ball = pDG.RowCount;
            // Any exception from creating or showing the copy dialog is swallowed, and the method
            // returns without notice.
            try
            {
                dlgDGCopy dlg = new dlgDGCopy(g, ref pDG);
                dlg.ShowDialog();
                return;
            }
            catch { }
        }
        public void dgCopy(DataGridView pDG, string pHeaderText)
        {
            try
            {
                dlgDGCopy dlg = new dlgDGCopy(g, ref pDG, pHeaderText);
                dlg.ShowDialog();
                return;
            }
            catch { }
        }
        public void dgCopyCbx(DataGridView pDG, string pItemTitle)
        {
            // At least one row must be checked before anything is copied.
            int boxct = g.dgCBXCount(pDG);
            if (boxct < 1)
            {
                g.mb("Selected one or more " + pItemTitle, "Nothing Selected");
                return;
            }

            // The temporary grid holds only visible columns that are neither checkbox ("cbx") nor
            // image columns.
            DataGridView dgc = new DataGridView();
            foreach (DataGridViewColumn dgcc in pDG.Columns)
            {
                if ((dgcc.Visible) && (!dgcc.Name.ToLower().Contains("cbx")))
                    if (!g.dgColIsImage(dgcc))
                        dgc.Columns.Add(dgcc.Name, dgcc.HeaderText);
            }
            List<string> dgv = new List<string>();
            foreach (DataGridViewRow row in pDG.Rows)
            {
                // Only rows whose "cbx" cell reads as true are copied.
                if (g.dgColValueBool(row, "cbx"))
                {
                    dgv = new List<string>();
                    foreach (DataGridViewColumn dgcc in pDG.Columns)
                    {
                        // The same columns are skipped here as in the header pass above.
                        if ((dgcc.Visible) && (!dgcc.Name.ToLower().Contains("cbx")) && (!g.dgColIsImage(dgcc)))
                        {
                            object cellValue = row.Cells[dgcc.Name].Value;
                            // A null cell becomes an empty string. Text containing "system." or
                            // "[" is also blanked, which keeps type names out of the copy.
                            string item = cellValue == null ? "" : cellValue.ToString();
                            //don't add item with types
                            if ((!item.ToString().ToLower().Contains("system.")) && (!item.ToString().ToLower().Contains("[")))
                            {
                                dgv.Add(item);
                            }
                            else dgv.Add("");
                        }
                    }
                    // Each checked row adds one row whose values line up with the columns added in
                    // the header pass.
                    dgc.Rows.Add(dgv.ToArray());
                }
            }
            this.dgCopy(dgc);
        }
        public void dgCopyCbx(DataGridView pDG)
        { dgCopyCbx(pDG, "items"); }
    }
}
