/*
 * Event handlers for an admin preferences control. Temperature and humidity limits are kept only
 * as label text such as "72° F" or "45 %". Each step or unit handler parses the number before the
 * first space, changes it within range, writes the text back and then calls setDewPoint. Other
 * handlers step through option lists and the psx.imagescan setting, or finish grid layout on a
 * one-shot timer. Click handlers start with g.logTouch, and most then call atr before touching any
 * state.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DradaRa;

namespace PRIVALIO
{
    public partial class ucAdminPref : UserControl
    {
        private void btnTempDown_Click(object sender, EventArgs e)
        {
            g.logTouch("ucAdminPref:btnTempDown");
            atr();

            //This function is called when the temperature down button is pressed
            bool fC;
            int temperature;

            fC = rbCelsius.Checked;

            // Takes the text before the first space and strips the degree sign, so "72° F" parses
            // as 72.
            temperature = g.toInt(lLimitTemp.Text.Split(' ')[0].Replace("°", ""));
            // A parsed value of 0 returns at once, so this button can never step down from 0, and
            // setDewPoint is skipped.
            if (temperature != 0)
            {
                temperature--;
                // Floors are 0 in Celsius and 32 in Fahrenheit; for example "33° F" steps to 32
                // and is shown, while "32° F" would give 31 and the label is left unchanged.
                if (fC && temperature < 0)
                {
                    return;
                }
                if (!fC && temperature < 32)
                {
                    return;
                }

                lLimitTemp.Text = temperature.ToString() + "° " + (rbCelsius.Checked ? "C" : "F");
            }
            else
            {
                return;
            }

            setDewPoint();
        }

        private void btnTempUp_Click(object sender, EventArgs e)
        {
            g.logTouch("ucAdminPref:btnTempUp");
            atr();

            //This function is called when the temperature up button is pressed
            bool fC;
            int temperature;

            fC = rbCelsius.Checked;
            temperature = g.toInt(lLimitTemp.Text.Split(' ')[0].Replace("°", ""));
            temperature++;
            // The int is compared with a decimal near 37.78 (100 °F in Celsius), so 37 is the
            // highest Celsius value accepted: 37 steps to 38, which fails the check.
            if (fC && temperature > 37.7777777777777777M)
            {
                return;
            }
            // 100 is the Fahrenheit ceiling, matching the Celsius limit above.
            if (!fC && temperature > 100)
            {
                return;
            }

            lLimitTemp.Text = temperature.ToString() + "° " + (rbCelsius.Checked ? "C" : "F");

            setDewPoint();
        }

        private void rbCelsius_Click(object sender, EventArgs e)
        {
            g.logTouch("ucAdminPref:btn");
            atr();
            // The unit suffix in the label, not the radio state, decides whether the value is
            // converted, so a repeated click cannot convert the same value twice.
            if (lLimitTemp.Text.EndsWith("C"))
            {
                return;
            }

            // The converted value is rounded to a whole degree by the "0" format, and the suffix
            // is taken from rbCelsius.Checked, which this handler expects to be set already.
            lLimitTemp.Text = g.tempFtoC(g.toDecimal(lLimitTemp.Text.Split(' ')[0].Replace("°", ""))).ToString("0") + "° " + (rbCelsius.Checked ? "C" : "F");

            setDewPoint();
        }

        private void rbFarenheit_Click(object sender, EventArgs e)
        {
            g.logTouch("ucAdminPref:btn");
            atr();
            if (lLimitTemp.Text.EndsWith("F"))
            {
                return;
            }

            // Mirror of the Celsius conversion: it converts the other way and also rounds to whole
            // degrees.
            lLimitTemp.Text = g.tempCtoF(g.toDecimal(lLimitTemp.Text.Split(' ')[0].Replace("°", ""))).ToString("0") + "° " + (rbCelsius.Checked ? "C" : "F");

            setDewPoint();
        }

        private void btnRHDown_Click(object sender, EventArgs e)
        {
            g.logTouch("ucAdminPref:btn");
            atr();

            int RH;
            // The label reads "N %", so splitting on the space already gives N; removing "%" also
            // covers text with no space before the sign.
            RH = g.toInt(lLimitRH.Text.Split(' ')[0].Replace("%", ""));
            RH--;
            // Humidity stays within 0 to 100; a step past either end returns and leaves the label
            // and the value for setDewPoint as they were.
            if (RH < 0)
            {
                return;
            }

            lLimitRH.Text = RH.ToString() + " %";

            setDewPoint();
        }

        private void btnRHUp_Click(object sender, EventArgs e)
        {
            g.logTouch("ucAdminPref:btn");
            atr();

            //This function is called when the RH up button is pressed
            int RH;
            RH = g.toInt(lLimitRH.Text.Split(' ')[0].Replace("%", ""));
            RH++;
            if (RH > 100)
            {
                return;
            }

            lLimitRH.Text = RH.ToString() + " %";

            setDewPoint();
        }

        private void btnUnknownIdsDown_Click(object sender, EventArgs e)
        {
            g.logTouch("ucAdminPref:btn");
            atr();

            int i;

            //This function is called when the Allow Identify Unknown IDs "off" button is pressed
            i = disEna.IndexOf(lUnknownIds.Text);
            i--;
            if (i < 0)
            {
                return;
            }
            lUnknownIds.Text = disEna[i];
        }

        private void btnUnknownIdsUp_Click(object sender, EventArgs e)
        {
            g.logTouch("ucAdminPref:btnUnknownIdsUp_Click");
            int i;
            atr();
            i = disEna.IndexOf(lUnknownIds.Text);
            i++;
            // The last entry of disEna is the upper stop; past it the label is left unchanged.
            if (i >= disEna.Count)
            {
                return;
            }

            lUnknownIds.Text = disEna[i];
        }

        private void rbFWI1_Click(object sender, EventArgs e)
        {
            g.logTouch("ucAdminPref:rbFWI1_Click");
            atr();
            // Stores the chosen variant as the string "1" or "2", and setImageFW then applies it.
            psx.imageScanSet = "1";
            setImageFW();
        }

        private void rbFWI2_Click(object sender, EventArgs e)
        {
            g.logTouch("ucAdminPref:rbFWI2_Click");
            atr();
            psx.imageScanSet = "2";
            setImageFW();
        }

        private void btnImageScanDown_Click(object sender, EventArgs e)
        {
            g.logTouch("ucAdminPref:btnImageScanDown_Click");
            atr();
            //imagescan
            switch (psx.imagescan) {
                case ccPrefSLPXi.imageScanType.BarCode:
                    l.c(lScanPromptType, "Bar Code");
                    break;
                case ccPrefSLPXi.imageScanType.Custom:
                    psx.imagescan = ccPrefSLPXi.imageScanType.BarCode;
                    l.c(lScanPromptType, "Bar Code");
                    break;
                case ccPrefSLPXi.imageScanType.HID:
                    psx.imagescan = ccPrefSLPXi.imageScanType.Custom;
                    l.c(lScanPromptType, "Custom");
                    break;
            }

            setImageScan();
        }

        private void btnImageScanUp_Click(object sender, EventArgs e)
        {
            g.logTouch("ucAdminPref:btnImageScanUp_Click");
            atr();
            //imagescan
            switch (psx.imagescan)
            {
                case ccPrefSLPXi.imageScanType.BarCode:
                    psx.imagescan = ccPrefSLPXi.imageScanType.Custom;
                    l.c(lScanPromptType, "Custom");
                    break;
                case ccPrefSLPXi.imageScanType.Custom:
                    psx.imagescan = ccPrefSLPXi.imageScanType.HID;
                    l.c(lScanPromptType, "HID");
                    break;
                case ccPrefSLPXi.imageScanType.HID:
                    l.c(lScanPromptType, "HID");
                    break;
            }

            setImageScan();
        }

        private void cbxFootPlateEna_Click(object sender, EventArgs e)
        {
            g.logTouch("ucAdminPref:cbxFootPlateEna_Click");

            // The handler flips the check state itself instead of reading a state that was already
            // changed.
            cbxFootPlateEna.Checked = !cbxFootPlateEna.Checked;

            // Turning the foot plate off resets both test labels to index 1 of their lists;
            // turning it on leaves them as they are.
            if (!cbxFootPlateEna.Checked)
            {
                lTestB.Text = noLoginTestList[1];
                lUnknownIDTest.Text = unknownIDTestList[1];
            }
        }

        private void tmrShow_Tick(object sender, EventArgs e)
        {
            // Stopping first makes the tick run once for each Start of the timer.
            tmrShow.Stop();

            foreach (DataGridViewRow r in dgVersions.Rows)
            {
                // Every row of both grids gets a fixed height of 35, and the selection is then
                // cleared so no row shows as highlighted.
                r.Height = 35;
            }
            dgVersions.ClearSelection();

            foreach (DataGridViewRow r in dgSetupInfo.Rows)
            {
                r.Height = 35;
            }
            dgSetupInfo.ClearSelection();

        }

        private void lTitle_Click(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only when disposing is true; the base class is
            // called in both cases.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
