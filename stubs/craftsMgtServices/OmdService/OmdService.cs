// Stand-in for the article master data service (OMD) under /omd/, answering JSON.
// Its data folder holds users.txt (one "Knr;Uid;Pwd" a line) and one <PACKAGE>.json a package.
//  POST /omd/auth     {knr, uid, pwd, clientType}  -> {status:"OK", token, knr}; an unknown user: 401 {status:"ERROR", message}
//  POST /omd/packages {token, pid, packages:"A;B"} -> {status:"OK", pid, message, data:{A:{...}, B:{...}}};
//                     packages that are not there are named in message; an unknown token: 401
//  POST /omd/logout   {token}                      -> {status:"OK"}
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using alvoBex.Json;

namespace craftsMgtServices
{
    public class OmdService : HttpStandIn
    {
        private readonly string m_Folder;
        private readonly HashSet<string> m_Tokens = new HashSet<string>();

        public OmdService(int port, string dataFolder) : base(port)
        {
            m_Folder = dataFolder;
        }

        private static string Error(string message)
        {
            JsonStructure answer = new JsonStructure();
            answer.Add("status", "ERROR");
            answer.Add("message", message);
            return answer.AsJson(0);
        }

        protected override void Handle(HttpListenerContext ctx, string body)
        {
            JsonStructure req = new JsonParser().Parse(body);
            if (req == null)
            {
                Answer(ctx, 400, "application/json", Error("kein JSON"));
                return;
            }
            JsonStructure answer = new JsonStructure();
            answer.Add("status", "OK");
            lock (m_Tokens)
            {
                switch (ctx.Request.Url.AbsolutePath)
                {
                    case "/omd/auth":
                        string login = req.GetString("knr") + ";" + req.GetString("uid") + ";" + req.GetString("pwd");
                        string users = Path.Combine(m_Folder, "users.txt");
                        if (!File.Exists(users) || Array.IndexOf(File.ReadAllLines(users), login) < 0)
                        {
                            Answer(ctx, 401, "application/json", Error("Anmeldung abgelehnt"));
                            return;
                        }
                        string token = Guid.NewGuid().ToString("N");
                        m_Tokens.Add(token);
                        answer.Add("token", token);
                        answer.Add("knr", req.GetString("knr"));
                        break;
                    case "/omd/packages":
                        if (!m_Tokens.Contains(req.GetString("token")))
                        {
                            Answer(ctx, 401, "application/json", Error("nicht angemeldet"));
                            return;
                        }
                        JsonStructure data = new JsonStructure();
                        string missing = "";
                        foreach (string name in req.GetString("packages").Split(';'))
                        {
                            if (name.Trim() == "") { continue; }
                            string file = Path.Combine(m_Folder, name.Trim() + ".json");
                            JsonStructure content = File.Exists(file) ? new JsonParser().Parse(File.ReadAllText(file)) : null;
                            if (content == null) { missing += name.Trim() + " "; continue; }
                            data.Add(new JsonElement(name.Trim(), content));
                        }
                        answer.Add("pid", req.GetString("pid"));
                        answer.Add("message", missing == "" ? "" : "nicht vorhanden: " + missing.Trim());
                        answer.Add(new JsonElement("data", data));
                        break;
                    case "/omd/logout":
                        m_Tokens.Remove(req.GetString("token"));
                        break;
                    default:
                        Answer(ctx, 404, "application/json", Error("nicht gefunden"));
                        return;
                }
            }
            Answer(ctx, 200, "application/json", answer.AsJson(0));
        }
    }
}
