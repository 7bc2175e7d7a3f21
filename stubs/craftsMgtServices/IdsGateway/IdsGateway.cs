// Stand-in for the wholesaler's IDS gateway (under /ids/) and a plain HTTP echo.
//  GET  /ids/template.html                the request form with the $$IDS-...$$ placeholders
//  POST /ids/putrequest.asp?RequestID=x   stores the filled form; a form without customer number is refused (400)
//  GET  /ids/getrequest.asp?RequestID=x   the page the user's browser opens; here the shop at once answers
//                                         with the basket: the form's basket when it holds one, else a new
//                                         basket for the customer and action of the form
//  GET  /ids/getresponse.asp?RequestID=x  the basket XML once there is one, else an empty page
//  GET|POST /echo                         answers method and body; /secure/echo the same, only with the
//                                         Authorization "Basic base64(user:password)" given at the start (401 else)
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace craftsMgtServices
{
    public class IdsGateway : HttpStandIn
    {
        private readonly Dictionary<string, string> m_Forms = new Dictionary<string, string>();
        private readonly Dictionary<string, string> m_Baskets = new Dictionary<string, string>();
        private readonly string m_Auth;

        public IdsGateway(int port, string userAndPassword) : base(port)
        {
            m_Auth = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(userAndPassword));
        }

        public const string Template =
            "<html><body onload=\"document.forms[0].submit()\">\r\n" +
            "<form action=\"$$IDS-URI$$\" method=\"$$IDS-METHOD$$\">\r\n" +
            "<input type=\"hidden\" name=\"kndnr\" value=\"$$IDS-CUSTOMERNO$$\">\r\n" +
            "<input type=\"hidden\" name=\"name_kunde\" value=\"$$IDS-LOGINNAME$$\">\r\n" +
            "<input type=\"hidden\" name=\"pw_kunde\" value=\"$$IDS-PASSWORD$$\">\r\n" +
            "<input type=\"hidden\" name=\"action\" value=\"$$IDS-ACTION$$\">\r\n" +
            "<input type=\"hidden\" name=\"hookurl\" value=\"$$IDS-HOOKURI$$\">\r\n" +
            "<input type=\"hidden\" name=\"ghnummer\" value=\"$$IDS-GHNUMMER$$\">\r\n" +
            "<textarea name=\"warenkorb\">$$IDS-BASKET$$</textarea>\r\n" +
            "</form></body></html>\r\n";

        private static string Field(string form, string name)
        {
            Match m = Regex.Match(form, "name=\"" + name + "\" value=\"([^\"]*)\"");
            if (m.Success) { return m.Groups[1].Value; }
            m = Regex.Match(form, "<textarea name=\"" + name + "\">(.*?)</textarea>", RegexOptions.Singleline);
            return m.Success ? m.Groups[1].Value : "";
        }

        protected override void Handle(HttpListenerContext ctx, string body)
        {
            string path = ctx.Request.Url.AbsolutePath;
            string id = ctx.Request.QueryString["RequestID"] ?? "";
            lock (m_Forms)
            {
                switch (path)
                {
                    case "/ids/template.html":
                        Answer(ctx, 200, "text/html", Template);
                        return;
                    case "/ids/putrequest.asp":
                        if (id == "" || Field(body, "kndnr") == "")
                        {
                            Answer(ctx, 400, "text/plain", "Kundennummer fehlt");
                            return;
                        }
                        m_Forms[id] = body;
                        Answer(ctx, 200, "text/plain", "OK");
                        return;
                    case "/ids/getrequest.asp":
                        string form;
                        if (!m_Forms.TryGetValue(id, out form))
                        {
                            Answer(ctx, 404, "text/plain", "unbekannte RequestID");
                            return;
                        }
                        string basket = Field(form, "warenkorb");
                        if (!basket.Contains("<Warenkorb"))
                        {
                            basket = "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Warenkorb><Kunde>" + Field(form, "kndnr")
                                   + "</Kunde><Aktion>" + Field(form, "action") + "</Aktion></Warenkorb>";
                        }
                        m_Baskets[id] = basket;
                        Answer(ctx, 200, "text/html", form);
                        return;
                    case "/ids/getresponse.asp":
                        string received;
                        m_Baskets.TryGetValue(id, out received);
                        Answer(ctx, 200, "text/xml", received ?? "");
                        return;
                    case "/echo":
                        Answer(ctx, 200, "text/plain", ctx.Request.HttpMethod + " " + body);
                        return;
                    case "/secure/echo":
                        if (ctx.Request.Headers["Authorization"] != m_Auth)
                        {
                            Answer(ctx, 401, "text/plain", "Anmeldung erforderlich");
                            return;
                        }
                        Answer(ctx, 200, "text/plain", ctx.Request.HttpMethod + " " + body);
                        return;
                }
            }
            Answer(ctx, 404, "text/plain", "nicht gefunden: " + path);
        }
    }
}
