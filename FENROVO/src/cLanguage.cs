/*
 * Maps language enum names to English display names and back, and builds a checklist table of
 * languages for a grid. langs and sl7ToName turn enum names into display strings, nameToSL7
 * reverses them, and stringToLang parses stored text back to the enum. The dt property rebuilds
 * its table on each read and ticks the row matching the saved v7language preference. dgFormat lays
 * out a grid bound to that table.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Drawing2D;
using System.Data;
using System.Data.SqlServerCe;
using System.Windows.Forms;

namespace FENROVO
{
    public class cLanguage
    {
        /// <summary>
        /// Only the two-argument constructor sets p, and dt reads it, so dt needs an instance built
        /// that way.
        /// </summary>
        private cG g;
        private cPref p;
        /// <summary>
        /// Replaced with a new table on every read of dt, so rows from an earlier read are never
        /// reused.
        /// </summary>
        private DataSet.langDataTable dtl = new DataSet.langDataTable();
        public enum langsSLP
        {
            english,
            chinese,
            czech,
            german,
            french,
            italian,
            japanese,
            korean,
            russian,
            spanish
        }

        public cLanguage(cG pG)
        {
            g = pG;
        }

        public cLanguage(ref cG pG, ref cPref pP)
        {
            g = pG;
            p = pP;

        }

        /// <summary>
        /// Follows enum declaration order, so the list holds ten entries starting "English",
        /// "Chinese (Simplified)", "Czech".
        /// </summary>
        public List<string> langs
        {
            get
            {
                List<string> _dt = new List<string>();
                foreach (langsSLP l in System.Enum.GetValues(typeof(langsSLP)))
                {
                    _dt.Add(sl7ToName(l.ToString()));
                }

                return _dt;
            }
        }

        /// <summary>
        /// Matching ignores case, so "German" and "GERMAN" both give langsSLP.german. Unmatched
        /// text falls back to english, and a null argument throws on ToLower.
        /// </summary>
        public langsSLP stringToLang(string pLang)
        {
            foreach (langsSLP l in System.Enum.GetValues(typeof(langsSLP)))
            {
                if (l.ToString().ToLower() == pLang.ToLower())
                    return l;
            }

            return langsSLP.english;
        }

        public DataSet.langDataTable dt
        {
            get
            {
                dtl = new DataSet.langDataTable();

                // When the preference is not set, the fallback "english" ticks the English row.
                string _sl7 = p.get(cPref.gps.v7language, "english");

                // Nine rows are added and the enum's spanish has no row, so a saved "spanish"
                // preference leaves every box unticked.
                dtl.AddlangRow(false, "English", "English", "english");
                dtl.AddlangRow(false, "中文", "Simplified Chinese", "chinese");
                dtl.AddlangRow(false, "Française", "French", "french");
                dtl.AddlangRow(false, "Italiano", "Italian", "italian");
                dtl.AddlangRow(false, "한국어", "Korean", "korean");
                dtl.AddlangRow(false, "Pусский", "Russian", "russian");
                dtl.AddlangRow(false, "Český", "Czech", "czech");
                dtl.AddlangRow(false, "Deutsche", "German", "german");
                dtl.AddlangRow(false, "日本人", "Japanese", "japanese");

                // The comparison is case-sensitive and stops at the first match, so at most one
                // row gets cbx set.
                foreach (DataSet.langRow r in dtl.Rows)
                {
                    if (r.code == _sl7)
                    {
                        r.cbx = true;
                        break;
                    }
                }
                

                return dtl;
            }
        }

        public void dgFormat(DataGridView dg)
        {
            g.dgInit(dg);
            g.dgColWidth(dg, "cbx", 30, true);
            g.dgColWidth(dg, "lang", 60, true);
            // The code column is hidden before the last visible column is filled, so the fill step
            // only sees the columns the user will see.
            dg.Columns["code"].Visible = false;

            g.dgFillLastVisibleCol(dg);

            // Headers are hidden and alternating rows use the same white as the background, so the
            // grid shows as a plain list.
            dg.ColumnHeadersVisible = false;
            dg.BackgroundColor = g.colWhite;

            dg.Columns["lang"].DefaultCellStyle.Padding = new Padding(2);
            dg.Columns["english"].DefaultCellStyle.Padding = new Padding(2);

            dg.AlternatingRowsDefaultCellStyle.BackColor = g.colWhite;
            dg.AutoResizeColumns();
        }

        /// <summary>
        /// Matching is case-sensitive. Unknown text, including a display name, comes back
        /// unchanged, so passing an already converted name does no harm.
        /// </summary>
        public string sl7ToName(string pSL7)
        {
            switch (pSL7)
            {
                case "chinese":
                    return "Chinese (Simplified)";
                case "english":
                    return "English";
                case "czech":
                    return "Czech";
                case "german":
                    return "German";
                case "french":
                    return "French";
                case "italian":
                    return "Italian";
                case "japanese":
                    return "Japanese";
                case "korean":
                    return "Korean";
                case "russian":
                    return "Russian";
                case "spanish":
                    return "Spanish";
                default:
                    return pSL7;

            }
        }

        /// <summary>
        /// This is the inverse of sl7ToName: "Chinese (Simplified)" turns back into "chinese".
        /// Matching is case-sensitive and unmatched text passes through unchanged.
        /// </summary>
        public string nameToSL7(string pSL7)
        {
            switch (pSL7)
            {
                case "Chinese (Simplified)":
                    return "chinese";
                case "English":
                    return "english";
                case "Czech":
                    return "czech";
                case "German":
                    return "german";
                case "French":
                    return "french";
                case "Italian":
                    return "italian";
                case "Japanese":
                    return "japanese";
                case "Korean":
                    return "korean";
                case "Russian":
                    return "russian";
                case "Spanish":
                    return "spanish";
                default:
                    return pSL7;

            }

        }



        /// <summary>
        /// Returns the argument's own text with no lookup, so a null argument throws.
        /// </summary>
        public string get(object pEnglish)
        {
            return pEnglish.ToString();
        }

    }
}
