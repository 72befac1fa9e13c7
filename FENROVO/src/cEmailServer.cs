/*
 * Sends mail over SMTP with System.Net.Mail, using server settings kept as one comma-separated
 * name=value preference string that get() parses into the public fields and save() rebuilds. Every
 * send method follows the same order. initEmailServer builds a fresh MailMessage and SmtpClient
 * into the shared fields mail and SmtpServer, the method sets recipient and body, attach can write
 * the attachment text to a file and attach it, and send logs and transmits. attach and send use
 * those shared fields, so they only work after a successful initEmailServer in the same call.
 * Failures come back as false, with the reason in err.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Net.Mail;
using System.Data.SqlServerCe;
using System.Net;
using System.Net.Sockets;
using System.IO;

namespace FENROVO
{
    public class cEmailServer
    {
        /// <summary>
        /// save() writes each member's name as the key of its pair, while emailserver names the
        /// whole preference through prefString.
        /// </summary>
        public enum valType { emailserver, from, id, idRequired, lastFormat, password, port, server, ssl, subject, smtpFormat, testSendTo };
        private cCipher cc;
        private cPref p;
        private cG g;
        private MailMessage mail;
        /// <summary>
        /// Both are recreated by initEmailServer on every send and stay null until the first one.
        /// </summary>
        private SmtpClient SmtpServer;

        /// <summary>
        /// Evaluates to "emailserver", the key under which the whole settings string is read and
        /// written.
        /// </summary>
        public string prefString = cEmailServer.valType.emailserver.ToString();
        public string from = "";
        public string id = "";
        public bool idRequired = false;
        public string lastFormat = "html"; // text, or html
        public string password = "";
        public Int32 port = 25;        
        public string server = "";
        public bool ssl = false;
        public string subject = "";
        /// <summary>
        /// get() sets International only when the stored value is exactly the text International.
        /// Any other value gives SevenBit.
        /// </summary>
        public SmtpDeliveryFormat smtpFormat = SmtpDeliveryFormat.SevenBit;
        public string testSendTo = "";
        public MailAddressCollection toAddr = new MailAddressCollection();
        public string err = "";

        public cEmailServer(ref cG pG, ref cPref pP)
        {
            g = pG;
            p = pP;
            cc = new cCipher();
            get();
        }

        /// <summary>
        /// Probes hostName on port 25, whatever port is configured, and accepts it when the first
        /// line the server sends contains 220, the SMTP ready reply. Any connection or read failure
        /// is swallowed and gives false.
        /// </summary>
        public bool isValidSMTP(string hostName)
        {
            bool val = false;
            try
            {
                TcpClient client = new TcpClient();
                client.Connect(hostName, 25);
                if (client.Connected)
                {
                    // SMTP server will issue a response when connected, so we need to read that, or we can't send commands to the server
                    NetworkStream networkStream = client.GetStream();
                    StreamReader streamReader = new StreamReader(networkStream);
                    string connectResponse = streamReader.ReadLine();
                    if (connectResponse.Contains("220"))
                    {
                        val = true;
                    }
                    client.Close();
                }
            }
            catch
            {
            }
            return val;
        }

        public void dispose()
        {
            try
            {

               // The empty catch covers the case where no send has run yet and SmtpServer is still
               // null.
               SmtpServer.Dispose();
            }
            catch
            {
            }
        }
    

        public void get()
        {
            // For example, "server=mail1,port=587" splits into two pairs, and each is matched by
            // name below. A piece with no '=' throws on the [1] index, the empty catch skips it,
            // and the field keeps its previous value.
            string[] str = p.get(prefString).Split(',');
            foreach (String s in str)
            {
                try
                {
                    // Only the first '=' separates name and value, so a value such as a
                    // password may itself contain '='.
                    string var = s.Split('=')[0];
                    string val = s.Split(new char[] { '=' }, 2)[1];
                    // A pair with an empty name, such as "=x", is taken as the from address.
                    if (var == "") from = val;
                    else if (var == g.str(valType.from)) from = val;
                    else if (var == g.str(valType.id)) id = val;
                    else if (var == g.str(valType.idRequired)) idRequired = g.isTrue(val);
                    else if (var == g.str(valType.lastFormat)) lastFormat = val;
                    else if (var == g.str(valType.password)) password = val;
                    else if (var == g.str(valType.port)) port = g.toInt(val);
                    else if (var == g.str(valType.server)) server = val;
                    else if (var == g.str(valType.ssl)) ssl = g.isTrue(val);
                    else if (var == g.str(valType.subject)) subject = val;
                    else if (var == g.str(valType.smtpFormat)) { smtpFormat = (val == SmtpDeliveryFormat.International.ToString()) ? SmtpDeliveryFormat.International : SmtpDeliveryFormat.SevenBit; }
                    else if (var == g.str(valType.testSendTo)) testSendTo = val;
                }
                catch { }
            }
            
        }

        /// <summary>
        /// Formats one pair with a trailing comma, so (port, 587) gives "port=587," and a bool
        /// value gives True or False.
        /// </summary>
        private string val(valType pName, object pVal)
        {
            return pName.ToString() + "=" + pVal.ToString() + ",";
        }

        public bool save()
        {
            try
            {
                string val = "";

                val += this.val(valType.from, from);
                val += this.val(valType.id, id);
                val += this.val(valType.idRequired, idRequired);
                val += this.val(valType.password, password);
                val += this.val(valType.port, port);
                val += this.val(valType.server, server);
                val += this.val(valType.smtpFormat, smtpFormat);
                val += this.val(valType.ssl, ssl);
                val += this.val(valType.subject, subject);
                val += this.val(valType.testSendTo, testSendTo);

                // The joined pairs go through g.trimEndChar with ',' before p.set stores them. Any
                // exception while building or storing returns false and leaves err unchanged.
                p.set(prefString, g.trimEndChar(val, ","));
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Resets err and starts a new message and client on every call, so nothing from an earlier
        /// message carries over. It returns true only when err is still empty at the end.
        /// </summary>
        private bool initEmailServer(cEmailMessage pEmail)
        {            
            err = "";

            if (server == "")
            {
                err = "No Email Server Specified";
                return false;
            }
            
            try
            {
                mail = new MailMessage();
                SmtpServer = new SmtpClient(server);
                // An empty sender is replaced by the configured from address, and the change is
                // written back into the caller's cEmailMessage.
                if (pEmail.from == "") pEmail.from = from;
                // MailAddress throws on a malformed sender, and the catch below turns that into a
                // setup failure.
                mail.From = new MailAddress(pEmail.from);                
                mail.To.Clear();
                mail.Subject = pEmail.subject;
                
                SmtpServer.Port = port;
                // Credentials are assigned only when idRequired is set, otherwise none are set on
                // the client.
                if (idRequired)
                {
                    SmtpServer.Credentials = new System.Net.NetworkCredential(id, password);
                }
                SmtpServer.EnableSsl = ssl;
            }
            catch (Exception e)
            {
                err = e.Message;
            }

            return (err == "");
        }

        private void attach(cEmailMessage pEmail, bool pTest)
        {
            // An attachment whose text is none in any letter case, or one that g.nvl turns into
            // empty, means nothing is attached.
            if (pEmail.attachment.ToLower() == "none") return;
            if (g.nvl(pEmail.attachment) == "") return;

            // put attachment in file
            g.FileWriteAllText(pEmail.attachmentFile, pEmail.attachment, cG.threadType.email, this);

            // The attachment is the text of pEmail.attachment itself, written to attachmentFile
            // first. If that file is missing after the write, the message goes out without it.
            if (g.FileExists(pEmail.attachmentFile))
            {
                Attachment attachment = new Attachment(@pEmail.attachmentFile);
                mail.Attachments.Add(attachment);
            }
        }

        /// <summary>
        /// Every exception from sending is caught here. It is logged under the sending thread and
        /// again under the ui thread, stored in err, and returned as false, so send failures reach
        /// callers as a result, not as an exception.
        /// </summary>
        private bool send (MailMessage pMail, cG.threadType pSendingThread, object pSendingObject)
        {           
            try
            {   
                // The recipients are logged before sending, so the log records attempts as well as
                // successful sends.
                g.logIt(cG.sysLogType.sys, pSendingThread, "cEmailServer", "Email", "To:" + pMail.To?.ToString());
                SmtpServer.Send(pMail);
            }
            catch (Exception e)
            {
                g.logIt(cG.sysLogType.err, pSendingThread, "cEmailServer", "send", e.Message);
                g.logIt(cG.sysLogType.err, cG.threadType.ui, "cEmailServer", "send", e.Message);
                
                err = e.Message;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sends pText as a plain body. The return value is false when setup, send() or an
        /// SmtpException fails.
        /// </summary>
        public bool sendEmailText(cEmailMessage pEmail, string pText, cG.threadType pSendingThread, object pSendingObject)
        {
            try
            {
                g.logIt(cG.sysLogType.sys, pSendingThread, "sendEmailText", "EMAIL-Text", "To:" + pEmail.to);
                // Setup email server
                if (!initEmailServer(pEmail)) return false;

                // Only SmtpException is caught in this method. Exceptions of other types, such as
                // the one MailAddressCollection.Add raises for an address it cannot parse, reach
                // the caller.
                mail.To.Add(pEmail.to);
                mail.Body = pText;
                mail.IsBodyHtml = false;

                pEmail.isCSV = false;
                pEmail.isFixed = false;
                pEmail.isText = false;
                // The flags classify the attachment text for the caller, and attach does not read
                // them. Text containing a tab, or the word html in any case, counts as text, and
                // anything else as fixed, so "plain" sets isFixed.
                if (pEmail.attachment.Contains('\t')) pEmail.isText = true;
                else if (pEmail.attachment.ToLower().Contains("html")) pEmail.isText = true;
                else if (pEmail.attachment.Contains('\t')) pEmail.isCSV = true;
                else pEmail.isFixed = true;
                attach(pEmail, false);
                // Unlike the HTML senders, this method leaves attachmentFile on disk after
                // sending.
                if (!send(mail, pSendingThread, pSendingObject)) return false;

            }
            catch (SmtpException e)
            {
                err = e.Message;
                return false;
            }
            return true;
        }

        public bool sendEmailText(cEmailMessage pEmail, DataGridView pDG, bool pExportCBXOnly, cG.threadType pSendingThread, object pSendingObject)
        {
            try
            {
                g.logIt(cG.sysLogType.sys, pSendingThread, "sendEmailText", "EMAIL-Text", "To:" + pEmail.to);
                // Setup email server
                if (!initEmailServer(pEmail)) return false;

                // The body is the grid rendered by cReport as text with a tab separator, and
                // pExportCBXOnly is passed through to it.
                cReport r = new cReport(ref g, pDG, pEmail.subject, pEmail.headerText);

                mail.To.Add(pEmail.to);
                mail.Body = r.text("\t", true, pExportCBXOnly);
                mail.IsBodyHtml = false;
                attach(pEmail, false);
                if (!send(mail, pSendingThread, pSendingObject)) return false;

            }
            catch (SmtpException e)
            {
                err = e.Message;
                return false;
            }
            return true;
        }
        
        public bool sendEmailHTML(cEmailMessage pEmail, string pHTML, cG.threadType pSendingThread, object pSendingObject)
        {
            try
            {
                // Setup email server
                if (!initEmailServer(pEmail)) return false;
               
                mail.To.Add(pEmail.to);
                mail.Body = pHTML;
                mail.IsBodyHtml = true;

                pEmail.isText = false;
                pEmail.isCSV = false;
                attach(pEmail, false);
                bool sent = send(mail, pSendingThread, pSendingObject);
                
                // The message is disposed before the file delete because disposing a MailMessage
                // also disposes its attachments, which releases their hold on attachmentFile.
                mail.Dispose();

                try
                {
                    // A failed delete is ignored so it cannot turn a completed send into a
                    // failure, and the result still comes from sent.
                    g.FileDelete(pEmail.attachmentFile, cG.threadType.email, this);
                }
                catch { }
                if (!sent) return false;
            }
            catch (SmtpException e)
            {
                err = e.Message;
                return false;
            }
            return true;
        }

        public bool sendEmailHTMLFromDG(cEmailMessage pEmail, DataGridView pDG, bool pCBXOnly, cG.threadType pSendingThread, object pSendingObject)
        {
            try
            {
                g.logIt(cG.sysLogType.sys, pSendingThread, pSendingObject?.ToString() + ":sendEmailHTMLFromDG", "EMAIL-FromDG", "To:" + pEmail.to);
                // The report is built before initEmailServer here, the reverse of the order in the
                // tab-text grid variant.
                cReport r = new cReport(ref g, pDG, pEmail.subject, pEmail.headerText);

                // Setup email server
                if (!initEmailServer(pEmail)) return false;

                mail.To.Add(pEmail.to);
                // cReport.htmlGet supplies the whole HTML body, with pCBXOnly passed through to
                // it.
                mail.Body = r.htmlGet(pCBXOnly);
                mail.IsBodyHtml = true;
                attach(pEmail, false);
                // Unlike sendEmailHTML, this method does not dispose mail before the delete below.
                bool sent = send(mail, pSendingThread, pSendingObject);
                try
                {
                    g.FileDelete(pEmail.attachmentFile, cG.threadType.email, this);
                }
                catch { }
                if (!sent) return false;
            }
            catch (SmtpException e)
            {
                err = e.Message;
                return false;
            }
            return true;
        }

        // Sends a basic text email
        public bool sendTestEmailText(cEmailMessage pEmail, cG.threadType pSendingThread, object pSendingObject)
        {            
            try
            {
                g.logIt(cG.sysLogType.sys, pSendingThread, pSendingObject?.ToString() + ":sendTestEmailText", "EMAIL-Test", "To:" + pEmail.to);
                // Setup email server
                if (!initEmailServer(pEmail)) return false;

                // The suffix changes only the subject that initEmailServer copied into mail, so
                // pEmail.subject keeps its old value.
                mail.Subject += " (TEXT)";
                mail.To.Add(pEmail.to);
                mail.Body = "Receipt of this email confirms the" + "\r\n" + "FENROVO Email Server connection is set up correctly.";
                mail.IsBodyHtml = false;
                // Setting isAttach and isText only records the intent on pEmail. Whether anything
                // is attached still depends on attach finding attachment text.
                pEmail.isAttach = true;
                pEmail.isText = true;
                attach(pEmail, true);
                // The result is kept in a variable so the attachment file is removed whether or
                // not the send worked.
                bool sent = send(mail, pSendingThread, pSendingObject);

                try
                {
                    g.FileDelete(pEmail.attachmentFile, cG.threadType.email, this);
                }
                catch { }
                if (!sent) return false;
            }
            catch (SmtpException e)
            {
                err = e.Message;
                return false;
            }
            return true;
        }
        
        // Sends a basic HTML email
        public bool sendTestEmailHTML(cEmailMessage pEmail, cG.threadType pSendingThread, object pSendingObject)
        {
            try
            {
                g.logIt(cG.sysLogType.sys, pSendingThread, pSendingObject?.ToString() + ":sendTestEmailHTML", "EMAIL-TestHTML", "To:" + pEmail.to);
                // Setup email server
                if (!initEmailServer(pEmail)) return false;

                mail.Subject += " (HTML)";
                mail.To.Add(pEmail.to);
                // testEmailHTML reads pEmail.subject, so the body shows the subject without the
                // (HTML) suffix that was added to mail.Subject.
                mail.Body = testEmailHTML(pEmail);
                mail.IsBodyHtml = true;
                pEmail.isAttach = true;
                // Unlike the text test, this method does not delete attachmentFile afterwards.
                attach(pEmail, true);
                if (!send(mail, pSendingThread, pSendingObject)) return false;
                
            }
            catch (Exception e)
            {
                // This method catches every exception, not only SmtpException, and appends the
                // inner exception's full text after a comma, as in "outer message, inner details".
                err = e.Message;
                err += (e.InnerException != null) ? ", " + e.InnerException.ToString() : "";
                return false;
            }
            return true;
        }

        // Creates some basic HTML to be used in a test email
        public string testEmailHTML(cEmailMessage pEM)
        {
            // Builds a fixed sample report. A header block shows the subject as the report name
            // and the send time, followed by eight columns that pair each color label with a cell
            // styled by one of the classes in the style block, in the order they are declared.
            string str = "";

            str += "<html>";
            str += "<head>";
            str += "<title>" + pEM.subject + "</title>";
            str += "<body>";
            str += "<style>";

                str += "<!--";
                str += ".v8nynnl { font-family: verdana; font-size:8pt; color: #C0C0C0; white-space:nowrap; vertical-align: text-top;  }";
                str += ".v8nonnl { font-family: verdana; font-size:8pt; color: #F8BF24; white-space:nowrap; vertical-align: text-top;  }";
                str += ".v8ngnnl { font-family: verdana; font-size:8pt; color: #006600; white-space:nowrap; vertical-align: text-top;  }";
                str += ".v8nrnnl { font-family: verdana; font-size:8pt; color: #FF0000; white-space:nowrap; vertical-align: text-top;  }";
                str += ".v8nmnnl { font-family: verdana; font-size:8pt; color: #800000; white-space:nowrap; vertical-align: text-top;  }";
                str += ".v8npnnl { font-family: verdana; font-size:8pt; color: #800080; white-space:nowrap; vertical-align: text-top;  }";
                str += ".v8nlnnl { font-family: verdana; font-size:8pt; color: #000080; white-space:nowrap; vertical-align: text-top;  }";
                str += ".v8nbnnl { font-family: verdana; font-size:8pt; color: #000000; white-space:nowrap; vertical-align: text-top;  }";
                str += "-->";
            str += "</style>";

            str += "<table width=\"100%\" border=\"1\" cellspacing=\"0\" cellpadding=\"0\" bgcolor=\"#FFFFFF\">";
            str += "<tr>";
                str += "<td>";
                str += "<table width=\"100%\" border=\"0\" cellspacing=\"0\" cellpadding=\"0\" bgcolor=\"#FFFFFF\">";
                    str += "<tr>";
                    str += "<td colspan=\"12\">";
                    str += "<table width=\"100%\" border=\"0\" cellspacing=\"0\" cellpadding=\"1\">";
                    str += "<tr>";
                        str += "<td align=\"right\" nowrap bgcolor=\"#F1F1F1\"><font face=\"Verdana\" size=\"1\" color=\"#000080\">\u00A0REPORT NAME\u00A0</td>";
                        str += "<td width=\"100%\" nowrap bgcolor=\"#F1F1F1\"><font face=\"Verdana\" size=\"1\" color=\"#000000\">" + pEM.subject + "</td>";
                    str += "</tr>";
                        str += "<tr>";
                        str += "<td align=\"right\" nowrap bgcolor=\"#F1F1F1\"><font face=\"Verdana\" size=\"1\" color=\"#000080\">\u00A0REPORT DATE\u00A0</td>";
                        // "datetime" is a placeholder that is replaced with the current time when
                        // the method returns.
                        str += "<td width=\"100%\" nowrap bgcolor=\"#F1F1F1\"><font face=\"Verdana\" size=\"1\" color=\"#000000\">" + "datetime" + "</td>";
                    str += "</tr>";
                str += "</table></td></tr>";
                    str += "<tr>";
                        str += "<td><table width=\"98%\" border=\"0\" cellspacing=\"0\" cellpadding=\"2\">";
                        str += "<tr><td nowrap><font face=\"Verdana\" size=\"1\" color=\"#000080\">\u00A0Gray<hr></td><td nowrap><font face=\"Verdana\" size=\"1\" color=\"#000080\">\u00A0Yellow<hr></td><td nowrap><font face=\"Verdana\" size=\"1\" color=\"#000080\">\u00A0Green<hr></td><td nowrap><font face=\"Verdana\" size=\"1\" color=\"#000080\">\u00A0Red<hr></td><td nowrap><font face=\"Verdana\" size=\"1\" color=\"#000080\">\u00A0Maroon<hr></td><td nowrap><font face=\"Verdana\" size=\"1\" color=\"#000080\">\u00A0Violet<hr></td><td nowrap><font face=\"Verdana\" size=\"1\" color=\"#000080\">\u00A0Blue<hr></td><td nowrap><font face=\"Verdana\" size=\"1\" color=\"#000080\">\u00A0Black<hr></td></tr>";
                        str += "<tr><td class=v8nynnl>\u00A0Color\u00A0</td><td class=v8nonnl>\u00A0Color\u00A0</td><td class=v8ngnnl>\u00A0Color\u00A0</td><td class=v8nrnnl>\u00A0Color\u00A0</td><td class=v8nmnnl>\u00A0Color\u00A0</td><td class=v8npnnl>\u00A0Color\u00A0</td><td class=v8nlnnl>\u00A0Color\u00A0</td><td class=v8nbnnl>\u00A0Color\u00A0</td></tr>";
                        str += "<tr><td valign=\"top\" nowrap><font face=\"Verdana\" size=\"1\" color=\"#000000\"><hr></td><td valign=\"top\" nowrap><font face=\"Verdana\" size=\"1\" color=\"#000000\"><hr></td><td valign=\"top\" nowrap><font face=\"Verdana\" size=\"1\" color=\"#000000\"><hr></td><td valign=\"top\" nowrap><font face=\"Verdana\" size=\"1\" color=\"#000000\"><hr></td><td valign=\"top\" nowrap><font face=\"Verdana\" size=\"1\" color=\"#000000\"><hr></td><td valign=\"top\" nowrap><font face=\"Verdana\" size=\"1\" color=\"#000000\"><hr></td><td valign=\"top\" nowrap><font face=\"Verdana\" size=\"1\" color=\"#000000\"><hr></td><td valign=\"top\" nowrap><font face=\"Verdana\" size=\"1\" color=\"#000000\"><hr></td></tr></table></td></tr>";
                    str += "<tr><td colspan=\"12\" bgcolor=\"#F1F1F1\"><font face=\"Verdana\" size=\"1\" color=\"#000080\">&nbsp;End Test</td></tr></table></td></tr>";
            str += "</table>";
            str += "</body>";
            str += "</html>";

            // Replace rewrites every occurrence, so a subject containing the word datetime gets
            // the time as well.
            return str.Replace("datetime", DateTime.Now.ToString());
        }

        public bool sendTestSMS(cEmailMessage pEmail, cG.threadType pSendingThread, object pSendingObject)
        {
            try
            {
                g.logIt(cG.sysLogType.sys, pSendingThread, pSendingObject?.ToString() + ":sendTestEmailText", "EMAIL-Test", "To:" + pEmail.to);
                // Setup email server
                if (!initEmailServer(pEmail)) return false;

                mail.To.Add(pEmail.to);
                // No body and no attachment are set, so the message carries only the subject and
                // an empty body.
                mail.IsBodyHtml = false;
                pEmail.isAttach = false;
                pEmail.isCSV = false;
                pEmail.isText = false;
                if (!send(mail, pSendingThread, pSendingObject)) return false;

            }
            catch (SmtpException e)
            {
                err = e.Message;
                return false;
            }
            return true;
        }
    }
}
