using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

namespace DradaRa
{
	//class that translates English words into other languages if the config file "language.txt" is properly configured
	public class ccLangPRIVALIO
	{
		private ccGlobal g;
		private ccPrefSLPXi psx;
		private List<string> english = new List<string>();
		private List<string> japanese = new List<string>();
		private List<string> spanish = new List<string>();

		private float reduceButtonFontBy = 6f;

		//constructor
		public ccLangPRIVALIO(ccGlobal pG, ccPrefSLPXi pPSX)
		{
			g = pG;
			psx = pPSX;

			try
			{
				//Load translation table from "languages.txt" file in app folder
				if (psx.language == ccPrefSLPXi.languages.English) { return; }
				// Only non-English settings load the table; a missing or unreadable file is
				// swallowed and leaves every lookup returning its input unchanged.
				string[] data = File.ReadAllLines(g.appFileLang);
				string[] strLine;
				foreach (string s in data)
				{
					strLine = s.Split('\t');
					// Rows with fewer than three tab-separated columns are skipped, so the three
					// lists always stay the same length and share one index.
					if (strLine.Length < 3) { continue; }
					try
					{
						// Keys are lowercased here and the lookup lowercases and trims its input,
						// so matching ignores case; duplicate keys resolve to the first row.
						english.Add(strLine[0].ToLower());
						japanese.Add(strLine[1]);
						spanish.Add(strLine[2]);
					}
					catch { }
				}
			}
			catch { }
		}

		//changes font when language file is lopaded
		public Font changeFont(System.Drawing.Font pFont)
		{
			//changes font when language changes
			try
			{
				switch (psx.language)
				{
					case ccPrefSLPXi.languages.Japanese:
					case ccPrefSLPXi.languages.ChineseSimplified:
					case ccPrefSLPXi.languages.ChineseTraditional:
						// These languages keep the size and only swap the face; any other
						// non-English language shrinks the font instead.
						return new Font("Consolas", pFont.Size, pFont.Style, pFont.Unit);
					case ccPrefSLPXi.languages.English:
						return pFont;
					default:
						// The size is rounded to a whole number for the bands, e.g. a 20pt font
						// gets 5 taken off and becomes 15pt.
						int i = Convert.ToInt16(pFont.Size);
						if (i >= 24) { reduceButtonFontBy = 6f; }
						else if (i >= 18) { reduceButtonFontBy = 5f; }
						else if (i >= 16) { reduceButtonFontBy = 4f; }
						else { reduceButtonFontBy = 2f; }
						// A font of 2pt or less would give a zero or negative size, which throws
						// and falls through to returning the original font.
						return new Font(pFont.Name, pFont.Size - reduceButtonFontBy, pFont.Style, pFont.Unit);
				}
			}
			catch { }
			return pFont;
		}

		//Four functions that convert Control text based on preferences and the "language.txt" config file
		//Button, CheckBox, Label, RadioButton
		//converts and returns value
		public string x(string pString) { return c(pString); }

		//converts Button, also changes font size of button if language is not English, without it changing to many other control types
		public void c(Button pButton)
		{
			//converts and returns object, internally it used object type so the code included is more generic
			//converts translation once, then it saves the converted value in the Tag value
			try
			{
				// The "f" tag marks a control already handled, so repeated calls do not shrink the
				// font again; a control using Tag for anything else gets it overwritten.
				if ((string)pButton.Tag != "f")
				{
					pButton.Tag = "f";
					pButton.Font = changeFont(pButton.Font);
				}
			}
			catch { }
		}
		public void c(Button pButton, string pEnglish) { pButton.Text = c(pEnglish); }
		public void c(CheckBox pButton)
		{
			//converts and returns object, internally it used object type so the code included is more generic
			//converts translation once, then it saves the converted value in the Tag value
			try
			{
				if ((string)pButton.Tag != "f")
				{
					pButton.Tag = "f";
					// The font is only reduced when the translation is more than 10 characters
					// longer than the English text.
					if (c(pButton.Text).Length - pButton.Text.Length > 10) { pButton.Font = changeFont(pButton.Font); }
				}
				// The text is translated on every call, not just the first, so a second call looks
				// up the already translated text.
				pButton.Text = c(pButton.Text);
			}
			catch { }
		}
		public void c(CheckBox pCBX, string pEnglish) { pCBX.Text = c(pEnglish); }
		public void c(Label pLabel, string pEnglish) { pLabel.Text = c(pEnglish); }
		public void c(Label pLabel) { pLabel.Text = c(pLabel.Text); }
		public void c(RadioButton pButton)
		{
			//converts and returns object, internally it used object type so the code included is more generic
			//converts translation once, then it saves the converted value in the Tag value
			try
			{
				if ((string)pButton.Tag != "f")
				{
					pButton.Tag = "f";
					if (c(pButton.Text).Length - pButton.Text.Length > 10) { pButton.Font = changeFont(pButton.Font); }
				}
				pButton.Text = c(pButton.Text);
			}
			catch { }
		}
		public void c(RadioButton pRB, string pEnglish) { pRB.Text = c(pEnglish); }

		//private function that looks up translation table value
		private string c(string pEnglish)
		{
			/// <summary>
			/// 
			/// The function looks up the text value of a Control like a Button or Label and converts it into the Langauge other than English
			/// 
			/// Text is in English since that is our native langauge and it a standard package
			/// </summary>
			try
			{
				// In debug mode a "*" prefix marks text that went through here; Japanese results
				// never get it.
				if (psx.language == ccPrefSLPXi.languages.English) { return (g.debugLang? "*" : "") + pEnglish; }

				try
				{
					string strVal = pEnglish.ToLower().Trim();
					for (int x = 0; x < english.Count; x++)
					{
						if (strVal == english[x])
						{
							// A matching row is ignored for any language other than Japanese or
							// Spanish, so those fall through and return the English text.
							if (psx.language == ccPrefSLPXi.languages.Japanese) { return japanese[x]; }
							if (psx.language == ccPrefSLPXi.languages.Spanish) { return (g.debugLang ? "*" : "") + spanish[x]; }
						}
					}
				}
				catch { }
				
				// Only strings with no usable translation reach here, so the log collects the
				// missing table entries.
				if(g.debugLangLog){ g.FileAppendAllText(g.appPath + "langdebug", pEnglish + "\r\n"); }

				return pEnglish;
			}
			catch { }
			return pEnglish;
		}

	}
}
