namespace FENROVO
{
    /// <summary>
    /// A carrier's e-mail-to-text gateway for one country, e.g. server "@gateway.example".
    /// </summary>
    public class cSMSCarrier
    {
        public string country = "";
        public string carrier = "";
        public string server = "";

        public cSMSCarrier(string pCountry, string pCarrier, string pServer)
        {
            country = pCountry; carrier = pCarrier; server = pServer;
        }
    }
}
