// Stand-in for the ISPP deposit servers that ISPP_Test talks to, which can't be had here: it answers the
// SOAP upload, the REST upload and the resource actions for whatever host a request names, each host
// keeping its own deposits in memory. Usage: IsppServer.exe PORT USERNAME PASSWORD
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Xml;

namespace IsppServer
{
    public class Deposit
    {
        public string Doc, Owner, FileName, Checksum;
        public bool Authoritative;
    }

    public class DepositServer
    {
        const string Ns = "urn:ispp:deposit";
        readonly HttpListener listener = new HttpListener();
        readonly string credentials;
        int lastId;

        /// <summary>The deposits kept, by their location (http://host/dpp/resource/id).</summary>
        public readonly Dictionary<string, Deposit> Deposits = new Dictionary<string, Deposit>();

        public DepositServer(int port, string username, string password)
        {
            credentials = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(username + ":" + password));
            listener.Prefixes.Add("http://+:" + port + "/");
            listener.Start();
        }

        static void Main(string[] args)
        {
            DepositServer server = new DepositServer(int.Parse(args[0]), args[1], args[2]);
            Console.WriteLine("ISPP stand-in listening on port " + args[0]);
            server.Run();
        }

        public void Start()
        {
            new Thread(Run) { IsBackground = true }.Start();
        }

        public void Run()
        {
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                string text;
                lock (Deposits)
                {
                    text = Answer(context.Request, context.Response);
                }
                byte[] bytes = Encoding.UTF8.GetBytes(text);
                context.Response.ContentLength64 = bytes.Length;
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        string Answer(HttpListenerRequest request, HttpListenerResponse response)
        {
            string body = new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd();
            if (request.Headers["Authorization"] != credentials)
            {
                response.StatusCode = 401;
                response.AddHeader("WWW-Authenticate", "Basic realm=\"ISPP\"");
                return "Unauthorized";
            }
            string path = request.Url.AbsolutePath;
            string resources = "http://" + request.UserHostName + "/dpp/resource/";
            try
            {
                if (path == "/dpp/services/ISPPDeposit")
                {
                    XmlDocument envelope = new XmlDocument();
                    envelope.LoadXml(body);
                    string location, addinfo = Keep(resources, Field(envelope, "doc"), Field(envelope, "owner"),
                        Field(envelope, "authoritative") == "true", null, out location);
                    response.ContentType = "text/xml; charset=utf-8";
                    return "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\"><soap:Body>"
                        + "<uploadResponse xmlns=\"" + Ns + "\"><status>Created</status><location>" + SecurityElement.Escape(location)
                        + "</location><addinfo>" + SecurityElement.Escape(addinfo) + "</addinfo></uploadResponse></soap:Body></soap:Envelope>";
                }
                if (path == "/dpp/provider/upload")
                {
                    Dictionary<string, string> fields = new Dictionary<string, string>();
                    string fileName = null;
                    string boundary = "--" + Regex.Match(request.ContentType ?? "", "boundary=([^;]+)").Groups[1].Value;
                    foreach (string part in body.Split(new[] { boundary }, StringSplitOptions.None))
                    {
                        int split = part.IndexOf("\r\n\r\n");
                        if (split < 0) continue;
                        string headers = part.Substring(0, split);
                        Match file = Regex.Match(headers, "filename=\"([^\"]*)\"");
                        if (file.Success) fileName = file.Groups[1].Value;
                        fields[Regex.Match(headers, " name=\"([^\"]*)\"").Groups[1].Value] = part.Substring(split + 4, part.Length - split - 6);
                    }
                    string location, addinfo = Keep(resources, fields["upload"], fields["owner"], fields["authoritative"] == "true", fileName, out location);
                    response.StatusCode = 201;
                    response.AddHeader("Location", location);
                    return addinfo;
                }
                Deposit deposit;
                string id = path.Substring(path.LastIndexOf('/') + 1);
                if (!path.StartsWith("/dpp/resource/") || !Deposits.TryGetValue(resources + id, out deposit))
                {
                    response.StatusCode = 404;
                    return "No resource " + path;
                }
                switch (request.QueryString["action"])
                {
                    case "ClearChecksum":
                        string cleared = deposit.Checksum;
                        deposit.Checksum = null;
                        return "Cleared checksum " + cleared + " of resource " + id;
                    case "DeleteSolrRecord":
                        Deposits.Remove(resources + id);
                        return "Deleted the record of resource " + id;
                }
                response.StatusCode = 400;
                return "Unknown action " + request.QueryString["action"];
            }
            catch (Exception ex)
            {
                response.StatusCode = 400;
                return ex.Message;
            }
        }

        static string Field(XmlDocument envelope, string name)
        {
            return envelope.GetElementsByTagName(name, Ns)[0].InnerText;
        }

        /// <summary>Parses the document, keeps it under a new id, and says what it kept.</summary>
        string Keep(string resources, string doc, string owner, bool authoritative, string fileName, out string location)
        {
            XmlDocument xml = new XmlDocument();
            xml.LoadXml(doc);
            Deposit deposit = new Deposit { Doc = xml.OuterXml, Owner = owner, Authoritative = authoritative, FileName = fileName };
            deposit.Checksum = BitConverter.ToString(MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(deposit.Doc))).Replace("-", "").ToLower();
            location = resources + (++lastId);
            Deposits[location] = deposit;
            return "Kept " + (fileName ?? "the document") + " for owner " + owner + ", authoritative " + authoritative + ", checksum " + deposit.Checksum;
        }
    }
}
