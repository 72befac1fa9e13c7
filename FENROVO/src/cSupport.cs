using System;
using System.Windows.Forms;

namespace FENROVO
{
    public class cSupport 
    {


        cG g;

        public string address1 = "";
        public string address2 = "";
        public string phone = "";
        public string emailTo = "";
        public string websiteurl = "";

        public cSupport(ref cG pG)
        {
            g = pG;
            get();
        }

        /// <summary>
        /// Each line is read as "field,value". Field names are case-insensitive and unknown fields
        /// are ignored. A line without a comma is skipped, and the value is all text after the first comma.
        /// </summary>
        private void get()
        {
            foreach (string aLine in g.FileReadAllLines(g.appFileSupport, cG.threadType.ui, "cSupport" ))
            {

                string[] parts = aLine.Split(new char[] { ',' }, 2);
                if (parts.Length < 2) continue;
                string fld = parts[0].ToLower();
                string value = parts[1];

                switch (fld)
                {
                    case "address1":
                        address1 = value;
                        break;
                    case "address2":
                        address2 = value;
                        break;
                    case "phone":
                        phone = value;
                        break;
                    case "email":
                        emailTo = value;
                        break;
                    case "website":
                        websiteurl = value;
                        break;
                }


            }

        }
    }
}
