/*
 * Carries one outgoing message's addresses, subject, body text and attachment content.
 * cEmailServer reads several of these fields and sets the is* flags while sending.
 */
using System;

namespace FENROVO
{
    public class cEmailMessage
    {
        public string subject = "";
        public string from = "";
        public string to = "";
        public String msg = "";
        public string attachment = "";
        public string attachmentFile = "";
        public bool isAttach = false;
        public bool isCSV = false;
        public bool isFixed = false;
        public bool isText = false;
        public bool isHTML = false;
        public string headerText = "";
    }
}
