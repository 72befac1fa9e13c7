/*
 * Builds a single date picker dialog in code, using g's time-stamp or day format. _dt starts as
 * the passed date and is overwritten only by OK, with the picker value, or by Never, with an empty
 * date, so Cancel leaves it at pDT.
 */
using System;
using System.Windows.Forms;

namespace FENROVO
{
    /// <summary>Picks one date (with the time when pTime is set); the choice is in _dt after OK.</summary>
    public class dlgDateEdit : Form
    {
        public DateTime _dt;
        private DateTimePicker dtp = new DateTimePicker();

        /// <summary>
        /// Uses the default title and no Never button.
        /// </summary>
        public dlgDateEdit(ref cG g, ref cDB db, DateTime pDT, bool pTime) : this(ref g, ref db, pDT, pTime, "Select Date", false) { }
        /// <summary>pNever adds a "Never" button that returns an empty date.</summary>
        public dlgDateEdit(ref cG g, ref cDB db, DateTime pDT, bool pTime, string pTitle, bool pNever)
        {
            _dt = pDT;
            Text = pTitle;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            dtp.Format = DateTimePickerFormat.Custom;
            dtp.CustomFormat = pTime ? g.dtTimeStamp : g.dtDay;
            // Setting Value outside the picker's MinDate to MaxDate range throws, so a default
            // DateTime of year 1 opens on the current time instead; _dt still holds pDT.
            dtp.Value = pDT < dtp.MinDate || pDT > dtp.MaxDate ? DateTime.Now : pDT;
            dtp.SetBounds(10, 10, 220, 24);
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            ok.SetBounds(10, 45, 70, 26);
            cancel.SetBounds(160, 45, 70, 26);
            // The handler runs before the button's DialogResult closes the form, so _dt is set by
            // the time the dialog returns.
            ok.Click += (s, e) => _dt = dtp.Value;
            Controls.AddRange(new Control[] { dtp, ok, cancel });
            if (pNever)
            {
                Button never = new Button { Text = "Never", DialogResult = DialogResult.OK };
                never.SetBounds(85, 45, 70, 26);
                // new DateTime() equals DateTime.MinValue, which stands for the empty date here.
                never.Click += (s, e) => _dt = new DateTime();
                Controls.Add(never);
            }
            AcceptButton = ok;
            CancelButton = cancel;
            ClientSize = new System.Drawing.Size(240, 80);
        }
    }
}
