// Stand-in for the conference web service: a small HTTP server on 127.0.0.1 that answers the add-in's
// Authenticate, GetAccount and Ping calls for the accounts in accounts.xml beside it.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Web;
using System.Xml.Linq;

namespace ConferenceService
{
    public class Server
    {
        readonly HttpListener listener = new HttpListener();
        readonly XElement accounts = XElement.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "accounts.xml"));
        readonly ConcurrentDictionary<string, XElement> accountsByToken = new ConcurrentDictionary<string, XElement>();

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8085;
            Start(port);
            Console.WriteLine("Conference service stand-in on http://127.0.0.1:{0}/", port);
            Thread.Sleep(Timeout.Infinite);
        }

        public static Server Start(int port)
        {
            var server = new Server();
            server.listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            server.listener.Start();
            new Thread(server.Serve) { IsBackground = true }.Start();
            return server;
        }

        void Serve()
        {
            while (true)
            {
                var context = listener.GetContext();
                var request = context.Request;
                int status = 404;
                XElement body = null;
                switch (request.Url.AbsolutePath.Substring(request.Url.AbsolutePath.LastIndexOf('/') + 1))
                {
                    case "Ping":
                        body = new XElement("Pong");
                        break;
                    case "Authenticate":
                        status = 401;
                        body = Authenticate(HttpUtility.ParseQueryString(new StreamReader(request.InputStream).ReadToEnd()));
                        break;
                    case "GetAccount":
                        status = 401;
                        body = GetAccount(request.QueryString["token"] ?? "");
                        break;
                }
                context.Response.StatusCode = body == null ? status : 200;
                if (body != null)
                {
                    body.Save(context.Response.OutputStream);
                }
                context.Response.Close();
            }
        }

        XElement Authenticate(System.Collections.Specialized.NameValueCollection form)
        {
            var account = accounts.Elements("Account").FirstOrDefault(a =>
                (string)a.Attribute("UserName") == form["username"] && (string)a.Attribute("Password") == form["password"]);
            if (account == null)
            {
                return null;
            }
            var token = Guid.NewGuid().ToString("N");
            accountsByToken[token] = account;
            return new XElement("AuthenticateResponse", new XElement("Token", token));
        }

        XElement GetAccount(string token)
        {
            XElement account;
            if (!accountsByToken.TryGetValue(token, out account))
            {
                return null;
            }
            return new XElement("GetAccountResponse", new XElement("DialInInformation",
                account.Elements("DialInNumber").Select(number =>
                    new XElement("DialInNumber", number.Attributes().Select(a => new XElement(a.Name, a.Value))))));
        }
    }
}
