using System;
using System.Collections.Generic;
using System.Linq;

namespace FENROVO
{
    /// <summary>
    /// The carrier gateways, kept one a line as "country TAB carrier TAB server" in
    /// smscarriers.txt in the application folder.
    /// </summary>
    public class cSMSCarriers
    {
        cG g;
        bool isManual;
        public List<cSMSCarrier> carriers = new List<cSMSCarrier>();

        public cSMSCarriers(ref cG pG, bool pIsManual)
        {
            g = pG; isManual = pIsManual;
            if (!g.FileExists(file)) return;
            foreach (string l in g.FileReadAllLines(file, thread, this))
            {
                string[] f = l.Split('\t');
                if (f.Length > 2) carriers.Add(new cSMSCarrier(f[0], f[1], f[2]));
            }
        }

        string file { get { return g.appPath + "smscarriers.txt"; } }
        cG.threadType thread { get { return isManual ? cG.threadType.manual : cG.threadType.auto; } }

        public string[] countryList
        {
            get { return carriers.Select(c => c.country).Distinct().OrderBy(c => c).ToArray(); }
        }

        public string[] carrierList(string pCountry, bool pWithServer)
        {
            return carriers.Where(c => c.country == pCountry).OrderBy(c => c.carrier)
                .Select(c => pWithServer ? c.carrier + " " + c.server : c.carrier).ToArray();
        }

        /// <summary>
        /// An unknown carrier gives one with an empty server, so the address is the bare number.
        /// </summary>
        public cSMSCarrier getCarrier(string pCountry, string pCarrier)
        {
            return carriers.FirstOrDefault(c => c.country == pCountry && c.carrier == pCarrier) ?? new cSMSCarrier(pCountry, pCarrier, "");
        }

        public bool dupCarrier(cSMSCarrier pCarrier)
        {
            return carriers.Any(c => c.country == pCarrier.country && c.carrier == pCarrier.carrier);
        }

        /// <summary>
        /// Adds or replaces the carrier of that country and name and writes the file.
        /// </summary>
        public void addCarrier(cSMSCarrier pCarrier)
        {
            carriers.RemoveAll(c => c.country == pCarrier.country && c.carrier == pCarrier.carrier);
            carriers.Add(pCarrier);
            g.FileWriteAllLines(file, carriers.Select(c => c.country + "\t" + c.carrier + "\t" + c.server).ToList(), thread, this);
        }
    }
}
