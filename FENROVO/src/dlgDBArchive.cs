/*
 * Asks the user to confirm a cutoff date, copies the three checkbox states onto a new
 * cAutoBackup's txArch flags and runs its archive with that date. It then shows the first entry of
 * logArchive and closes with OK. A declined confirmation leaves the dialog open and archives
 * nothing.
 */
using System;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>
    /// Moves the chosen transaction logs dated before the picked day into the archive database.
    /// </summary>
    public partial class dlgDBArchive : Form
    {
        private cG g;
        private cDB db;
        private cPref p;

        public dlgDBArchive(ref cG pG, ref cDB pDB, ref cPref pP)
        {
            InitializeComponent();
            g = pG;
            g.formInit(this, true);
            db = pDB;
            p = pP;
            // Defaults the cutoff to one year before today.
            dtp.Value = DateTime.Today.AddYears(-1);
        }

        private void btnArchive_Click(object sender, EventArgs e)
        {
            if (g.mbyesno("Do you want to archive transactions before " + dtp.Value.ToString(g.dtDay) + "?", "Confirm Archive") != DialogResult.Yes) return;
            cAutoBackup cab = new cAutoBackup(ref g, ref db, ref p);
            cab.txArchESD = cbxESD.Checked;
            cab.txArchAC = cbxAC.Checked;
            cab.txArchTC = cbxTC.Checked;
            g.cursorWait(this);
            // .Date drops the picker's time of day, so the cutoff is the start of the picked day.
            cab.archive(dtp.Value.Date);
            g.cursorArrow(this);
            g.mb(cab.logArchive[0], "Archive Complete");
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
