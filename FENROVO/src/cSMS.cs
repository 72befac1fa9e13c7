using System;

namespace FENROVO
{
    /// <summary>
    /// One text message, sent as a plain e-mail to the number's carrier gateway address
    /// (number + carrier server) through the SMTP server given in server.
    /// </summary>
    public class cSMS
    {
        cG g;
        cPref p;

        public string from = "";
        public string server = "";
        public string to = "";
        public string subject = "";
        public string msg = "";
        public string err = "";

        public cSMS(ref cG pG, ref cPref pP)
        {
            g = pG; p = pP;
        }

        public bool send(string pSource, cOp pOp, bool pIsManual)
        {
            err = "";
            cEmailServer es = new cEmailServer(ref g, ref p);
            if (server != "") es.server = server;
            cEmailMessage em = new cEmailMessage();
            em.from = from;
            em.to = to;
            em.subject = subject;
            em.msg = msg;
            g.logIt(cG.sysLogType.sys, pIsManual ? cG.threadType.manual : cG.threadType.alert, "cSMS:" + pSource, "SMS", "To:" + to + " " + pOp.lnf);
            if (!es.sendEmailText(em, msg, pIsManual ? cG.threadType.manual : cG.threadType.alert, pSource)) err = es.err;
            es.dispose();
            return err == "";
        }
    }
}
