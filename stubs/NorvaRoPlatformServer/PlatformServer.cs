// A stand-in for the NorvaRoPlatform SOAP service and for the blob store that its links point at (see Program.cs).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace NorvaRoPlatformServer
{
    /// <summary>
    /// Serves SOAP 1.1 (document/literal wrapped) at /soap and blobs at /blobs/ID on http://127.0.0.1:PORT/,
    /// one request at a time. The data element holds users with their projects, and tables;
    /// documents are kept inside their project's element, all in memory.
    /// </summary>
    public sealed class PlatformServer : IDisposable
    {
        static readonly XNamespace Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        static readonly XNamespace Service = "urn:soap_server";
        const string SessionName = "NorvaRoSession";

        readonly HttpListener _listener = new HttpListener();
        readonly XElement _data;
        readonly string _root;
        readonly byte[] _signingKey = RandomNumberGenerator.GetBytes(32);
        readonly Dictionary<string, string> _sessions = new Dictionary<string, string>();
        readonly Dictionary<string, byte[]> _blobs = new Dictionary<string, byte[]>();
        readonly HashSet<string> _transactions = new HashSet<string>();
        int _lastId;
        volatile bool _stopped;

        public PlatformServer(int port, XElement data)
        {
            _data = data;
            _root = "http://127.0.0.1:" + port + "/";
            _listener.Prefixes.Add(_root);
        }

        public string SoapAddress
        {
            get { return _root + "soap"; }
        }

        public void Start()
        {
            _listener.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        public void Dispose()
        {
            _stopped = true;
            _listener.Close();
        }

        void Serve()
        {
            while (true)
            {
                HttpListenerContext context;
                try
                {
                    context = _listener.GetContext();
                }
                catch (Exception) when (_stopped)
                {
                    return; // Dispose stopped the listener.
                }
                HttpListenerResponse response = context.Response;
                string path = context.Request.Url.AbsolutePath;
                if (path == "/soap")
                    ServeSoap(context.Request, response);
                else if (path.StartsWith("/blobs/"))
                    ServeBlob(context.Request, response, path.Substring("/blobs/".Length));
                else
                    response.StatusCode = 404;
                response.Close(); // Close, not Dispose, which would drop the kept-alive connection.
            }
        }

        void ServeSoap(HttpListenerRequest request, HttpListenerResponse response)
        {
            XElement reply;
            try
            {
                XElement call = XElement.Load(request.InputStream).Element(Soap + "Body").Elements().Single();
                if (call.Name.Namespace != Service)
                    throw Fault("Unknown operation " + call.Name);
                reply = new XElement(Service + (call.Name.LocalName + "Response"),
                    Call(call.Name.LocalName, call, SessionOf(request)));
            }
            catch (Exception e)
            {
                response.StatusCode = 500;
                reply = new XElement(Soap + "Fault", new XElement("faultcode", "s:Server"), new XElement("faultstring", e.Message));
            }
            XElement envelope = new XElement(Soap + "Envelope", new XAttribute(XNamespace.Xmlns + "s", Soap),
                new XElement(Soap + "Body", reply));
            response.ContentType = "text/xml; charset=utf-8";
            Send(response, Encoding.UTF8.GetBytes(envelope.ToString(SaveOptions.DisableFormatting)));
        }

        /// <summary>
        /// The live session named by the header "Cookie: SessionName=SessionId", or null.
        /// </summary>
        string SessionOf(HttpListenerRequest request)
        {
            string id = (request.Headers["Cookie"] ?? "").Split(';').Select(c => c.Trim())
                .Where(c => c.StartsWith(SessionName + "=")).Select(c => c.Substring(SessionName.Length + 1))
                .FirstOrDefault();
            return id != null && _sessions.ContainsKey(id) ? id : null;
        }

        /// <summary>
        /// Carries out one operation and gives the reply's one element, or null for an empty reply.
        /// </summary>
        XElement Call(string operation, XElement call, string session)
        {
            string user = session == null ? null : _sessions[session];
            switch (operation)
            {
                case "LoginUser":
                    XElement account = FindUser(Argument(call, "username"), Argument(call, "password"));
                    if (account == null)
                        throw Fault("Wrong user name or password");
                    string id = Guid.NewGuid().ToString("N");
                    _sessions[id] = (string)account.Attribute("name");
                    return Result("Session", new XElement("SessionId", id), new XElement("SessionName", SessionName));
                case "Validate":
                    return Result("Bool", FindUser(Argument(call, "username"), Argument(call, "password")) != null);
                case "ValidateUser":
                    return Result("Bool", user != null);
                case "LogoutUser":
                    return Result("Bool", session != null && _sessions.Remove(session));
                case "GetUserStatus":
                    return Result("Status", user == null ? null : new XElement("UserName", user), new XElement("LoggedIn", user != null));
            }
            if (user == null)
                throw Fault("No live session: sign in first");
            switch (operation)
            {
                case "GetUserProjects":
                    return Result("Projects", Projects(user).Select(ProjectItem));
                case "GetUserProjectsByUnitId":
                    string unit = Argument(call, "UnitId");
                    return Result("Projects", Projects(user).Where(p => (string)p.Attribute("unit") == unit).Select(ProjectItem));
                case "GetUserDocument":
                    XElement found = FindDocument(user, call.Element("DocumentInfo"));
                    return found == null ? null : Result("Document", found.Elements());
                case "AddDocument":
                    return AddDocument(user, call.Element("Info"), call.Element("Document"));
                case "UpdateDocument":
                    XElement renamed = StoredDocument(user, call);
                    renamed.Element("Info").SetElementValue("Name", (string)call.Element("Document").Element("Info").Element("Name"));
                    return Result("Document", renamed.Elements());
                case "RemoveDocument":
                    XElement removed = FindDocument(user, call.Element("DocumentInfo"));
                    removed?.Remove();
                    return Result("Bool", removed != null);
                case "AddComment":
                    XElement commented = StoredDocument(user, call);
                    commented.Element("Comments").Add(new XElement("item", call.Element("Comment")?.Element("Text")));
                    return Result("Document", commented.Elements());
                case "AddAttachment":
                    XElement attached = StoredDocument(user, call);
                    attached.Element("Attachments").Add(Attachment(NewId(), call.Element("Attachment")));
                    return Result("Document", attached.Elements());
                case "UpdateAttachment":
                    XElement updated = StoredDocument(user, call);
                    XElement attachment = StoredAttachment(updated, call);
                    attachment.ReplaceWith(Attachment((string)attachment.Element("ID"), call.Element("Attachment")));
                    return Result("Document", updated.Elements());
                case "RemoveAttachment":
                    XElement detached = StoredDocument(user, call);
                    StoredAttachment(detached, call).Remove();
                    return Result("Document", detached.Elements());
                case "CreateNewBlob":
                    return Result("Uri", NewBlob(null));
                case "GetBlobAccess":
                    string link = Argument(call, "GeneralBlobLink") ?? "";
                    string blob = link.StartsWith(_root + "blobs/") ? link.Substring(_root.Length + "blobs/".Length) : null;
                    if (blob == null || !_blobs.ContainsKey(blob))
                        throw Fault("Unknown blob " + link);
                    return Result("Uri", Signed(link));
                case "LogBlobAccessError":
                    Console.WriteLine("Blob access error at " + Argument(call, "GeneralBlobLink") + ": " + Argument(call, "Message"));
                    return Result("Bool", true);
                case "BeginCalculation":
                    string transaction = Guid.NewGuid().ToString();
                    _transactions.Add(transaction);
                    return Result("Guid", transaction);
                case "EndCalculation":
                    return Result("Bool", _transactions.Remove(Argument(call, "TransactionId")));
                case "GetTableLabels":
                    return Result("Labels", _data.Elements("table").Select(t => (string)t.Attribute("label")).Distinct()
                        .Select(label => new XElement("item", label)));
                case "GetGlobalTable":
                    return Result("Table", TableLink(Argument(call, "TableLabel"), null));
                case "GetProjectTable":
                    return Result("Table", TableLink(Argument(call, "TableLabel"), (string)call.Element("ProjectInfo")?.Element("ID")));
            }
            throw Fault("Unknown operation " + operation);
        }

        XElement AddDocument(string user, XElement project, XElement document)
        {
            string projectId = (string)project?.Element("ID");
            XElement owner = Projects(user).FirstOrDefault(p => (string)p.Attribute("id") == projectId);
            if (owner == null)
                throw Fault("Unknown project " + projectId);
            XElement stored = new XElement("Document",
                new XElement("Info", new XElement("ID", NewId()), document.Element("Info")?.Element("Name")),
                new XElement("Attachments", document.Element("Attachments")?.Elements("item").Select(a => Attachment(NewId(), a))),
                new XElement("Comments", document.Element("Comments")?.Elements("item").Select(c => new XElement("item", c.Element("Text")))));
            owner.Add(stored);
            return Result("Document", stored.Elements());
        }

        static XElement Attachment(string id, XElement sent)
        {
            return new XElement("item", new XElement("ID", id), sent?.Element("Name"), sent?.Element("ContentLink"));
        }

        XElement StoredDocument(string user, XElement call)
        {
            return FindDocument(user, call.Element("Document")?.Element("Info")) ?? throw Fault("Unknown document");
        }

        static XElement StoredAttachment(XElement document, XElement call)
        {
            string id = (string)call.Element("Attachment")?.Element("ID");
            return document.Element("Attachments").Elements("item").FirstOrDefault(a => (string)a.Element("ID") == id)
                ?? throw Fault("Unknown attachment " + id);
        }

        XElement FindDocument(string user, XElement info)
        {
            string id = (string)info?.Element("ID");
            return Projects(user).Elements("Document").FirstOrDefault(d => (string)d.Element("Info").Element("ID") == id);
        }

        XElement FindUser(string name, string password)
        {
            return _data.Elements("user").FirstOrDefault(u =>
                (string)u.Attribute("name") == name && (string)u.Attribute("password") == password);
        }

        IEnumerable<XElement> Projects(string user)
        {
            return _data.Elements("user").Single(u => (string)u.Attribute("name") == user).Elements("project");
        }

        static XElement ProjectItem(XElement project)
        {
            return new XElement("item",
                new XElement("ID", (string)project.Attribute("id")),
                new XElement("Name", (string)project.Attribute("name")),
                new XElement("Documents", project.Elements("Document").Select(d => new XElement("item", d.Element("Info").Elements()))));
        }

        string TableLink(string label, string project)
        {
            XElement table = _data.Elements("table").FirstOrDefault(t =>
                (string)t.Attribute("label") == label && (string)t.Attribute("project") == project);
            if (table == null)
                throw Fault("Unknown table " + label + (project == null ? "" : " of project " + project));
            return Signed(NewBlob(Encoding.UTF8.GetBytes(table.Value)));
        }

        string NewBlob(byte[] content)
        {
            string id = Guid.NewGuid().ToString("N");
            _blobs[id] = content;
            return _root + "blobs/" + id;
        }

        /// <summary>
        /// The blob's link with its signature, which reads and writes the blob.
        /// </summary>
        string Signed(string link)
        {
            return link + "?sig=" + Signature(link.Substring(_root.Length + "blobs/".Length));
        }

        string Signature(string blob)
        {
            return Convert.ToHexString(HMACSHA256.HashData(_signingKey, Encoding.UTF8.GetBytes(blob)));
        }

        /// <summary>
        /// The blobs are private: only a link whose query's sig is the blob's signature reaches one.
        /// PUT stores the body; GET gives what was put.
        /// </summary>
        void ServeBlob(HttpListenerRequest request, HttpListenerResponse response, string id)
        {
            if (!_blobs.ContainsKey(id) || request.QueryString["sig"] != Signature(id))
                response.StatusCode = 403;
            else if (request.HttpMethod == "PUT")
            {
                MemoryStream body = new MemoryStream();
                request.InputStream.CopyTo(body);
                _blobs[id] = body.ToArray();
                response.StatusCode = 201;
            }
            else if (_blobs[id] != null)
                Send(response, _blobs[id]);
            else
                response.StatusCode = 404;
        }

        static void Send(HttpListenerResponse response, byte[] body)
        {
            response.ContentLength64 = body.Length;
            response.OutputStream.Write(body, 0, body.Length);
        }

        static string Argument(XElement call, string name)
        {
            return (string)call.Element(name);
        }

        static XElement Result(string kind, params object[] content)
        {
            return new XElement("responseObject" + kind, content);
        }

        string NewId()
        {
            return (++_lastId).ToString();
        }

        static Exception Fault(string message)
        {
            return new InvalidOperationException(message);
        }
    }
}
