/*
 * Stores the selected language and passes text through unchanged in every language. Only when
 * English is selected and g.debugLang is set does Translate prefix an asterisk. Blank or
 * whitespace-only input returns an empty string.
 */
using System;

namespace FENROVO
{
    public class cLanguage
    {
        public enum langs { English, German, Chinese, French, Italian, Spanish }
        private AppHelper g;
        public cLanguage.langs lang = langs.English;

        public cLanguage(AppHelper pG, langs pLang)
        {
            g = pG;
            lang = pLang;
        }
        public string Translate(string pEnglish)
        {
            if (pEnglish.Trim() == "") return "";
            if (lang == langs.English)
                return g.debugLang ? "*" + pEnglish : pEnglish;
            return pEnglish;
        }
        public enum langsSLP
        {
            Czech,
            Dutch,
            French,
            German,
            Italian,
            Spanish,
            Swedish
        }
    }
}
