/*
 * Keeps window bounds and two paths in a text file at g.filePref, one "key,value" pair per line.
 * The constructor loads this file right away. formLocate applies the saved bounds to a form, and
 * save writes the whole file again.
 */
using System;
using System.Windows.Forms;

namespace FENROVO_DBRepair
{
    public class cPref
    {
        cG g;

        public int H = 0, W = 0, X = 0, Y = 0;
        public string fileDB = "";
        public string dirLast = "";

        public cPref(ref cG pG)
        {
            g = pG;
            get();
        }

        public void formLocate(Form pForm)
        {
            // A width or height of zero means no bounds were saved, so the form keeps its default
            // placement.
            if (W == 0 || H == 0) return;

            // Negative coordinates are clamped to the origin, so X=-8 becomes 0.
            if (X < 0) X = 0;
            if (Y < 0) Y = 0;

            if (W >= 0 && H >= 0 && X >= 0 && Y >= 0)
            {
                pForm.StartPosition = FormStartPosition.Manual;
                pForm.Width = W;
                pForm.Height = H;
                pForm.Location = new System.Drawing.Point(X, Y);
            }
        }

        public void get()
        {
            // If the file cannot be read, every field keeps its default.
            try
            {
                string[] items = System.IO.File.ReadAllLines(g.filePref);

                for (int i = 0; i < items.Length; i++)
                {
                    string item = items[i];
                    // The value is only the text between the first and second comma, and lines
                    // without a comma are skipped.
                    string[] a = item.Split(',');
                    if (a.Length > 1)
                    {
                        if (a[0] == "W") W = g.toInt(a[1]);
                        else if (a[0] == "H") H = g.toInt(a[1]);
                        else if (a[0] == "X") X = g.toInt(a[1]);
                        else if (a[0] == "Y") Y = g.toInt(a[1]);
                        else if (a[0] == "fileDB") fileDB = (a[1]);
                        else if (a[0] == "dirLast") dirLast = (a[1]);
                    }
                }
            }
            catch
            {

            }
        }

        public void save()
        {
            // Deleting first makes the appends below start a new file instead of adding to the old
            // one.
            System.IO.File.Delete(g.filePref);
            System.IO.File.AppendAllText(g.filePref, "H," + H.ToString() + g.crlf);
            System.IO.File.AppendAllText(g.filePref, "W," + W.ToString() + g.crlf);
            System.IO.File.AppendAllText(g.filePref, "X," + X.ToString() + g.crlf);
            System.IO.File.AppendAllText(g.filePref, "Y," + Y.ToString() + g.crlf);
            System.IO.File.AppendAllText(g.filePref, "fileDB," + fileDB + g.crlf);
            System.IO.File.AppendAllText(g.filePref, "dirLast," + dirLast + g.crlf);
        }
    }
}
