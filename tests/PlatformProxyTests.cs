/*
 * Runs PlatformProxy end to end against a PlatformServer loaded from the Data XML. The constructor
 * starts one server per test instance and Dispose stops it, so documents, sessions and attachments
 * never carry over from one test to the next. Helpers sign in as anna, add a document to project
 * P1, and read links over plain HTTP. The tests cover sign-in, projects, documents, comments,
 * attachments, blob and table links, calculations, completed events, the proxy's lifetime and
 * failure results. One test calls the generated client directly and sends the session cookie by
 * hand.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using BIM.PlatformAccessLayer.NorvaRoPlatform;
using NorvaRoPlatformServer;
using Xunit;

// The remember-me token lives in one isolated storage file that every proxy reads.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace BIM.PlatformAccessLayer.Tests
{
    /// <summary>
    /// Each test starts its own stand-in service on a free loopback port with the data below,
    /// and drives the library through new PlatformProxy(address), as a caller does.
    /// </summary>
    public sealed class PlatformProxyTests : IDisposable
    {
        /// <summary>
        /// The tests rely on these values: P1, P2 and P3 in this order, with Bridge and Depot in
        /// unit north, and the labels Grades and Loads, where Loads belongs to P1.
        /// </summary>
        const string Data = @"<platform>
  <user name='anna' password='secret'>
    <project id='P1' name='Bridge' unit='north' />
    <project id='P2' name='Hall' unit='south' />
    <project id='P3' name='Depot' unit='north' />
  </user>
  <table label='Grades'>S235;S355</table>
  <table label='Loads' project='P1'>snow=1.5</table>
</platform>";

        /// <summary>
        /// One client serves every test. It sends no session cookie, so the blob and table links it
        /// fetches must work on their own.
        /// </summary>
        static readonly HttpClient Http = new HttpClient();
        readonly PlatformServer _server;
        readonly string _address;

        public PlatformProxyTests()
        {
            // Port 0 asks the system for any free port. The listener is stopped right after its
            // port is read, so the server can bind that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            _server = new PlatformServer(port, XElement.Parse(Data));
            _server.Start();
            _address = _server.SoapAddress;
        }

        public void Dispose()
        {
            // Stops this test's server. Whatever the test changed is lost with it.
            _server.Dispose();
        }

        /// <summary>
        /// Every call gets a fresh proxy with its own login. The assert makes a failed sign-in show
        /// up here instead of later in the test.
        /// </summary>
        PlatformProxy SignedIn()
        {
            PlatformProxy proxy = new PlatformProxy(_address);
            Assert.True(proxy.Login("anna", "secret"));
            return proxy;
        }

        /// <summary>
        /// Adds a document named Plan to P1 and returns the copy the server sends back, which
        /// carries the IDs the server assigned.
        /// </summary>
        static Document NewDocument(PlatformProxy proxy, params Attachment[] attachments)
        {
            Document document = new Document { Info = new DocumentInfo { Name = "Plan" }, Attachments = attachments };
            return proxy.AddDocument(new ProjectInfo { ID = "P1" }, document);
        }

        static string Get(string link)
        {
            // Blocks until the body arrives. A failed request surfaces as an AggregateException
            // from Result.
            return Http.GetStringAsync(link).Result;
        }

        [Fact]
        public void LoginGivesTheSessionToken()
        {
            PlatformProxy proxy = new PlatformProxy(_address);
            Assert.True(proxy.Login("anna", "secret"));
            // The token looks like name=value, the same shape as the cookie built by hand further
            // down from SessionName and SessionId.
            Assert.Matches("^\\w+=\\w+$", proxy.GetToken());
            // Beyond this machine, the password and the session cookie go over https only.
            Assert.Throws<ArgumentException>(() => new PlatformProxy("http://soap-service.example/soap"));
        }

        [Fact]
        public void RememberedTokenSignsInANewProxy()
        {
            // With RememberMe set, Login saves the token. The second proxy never logs in; AutoLog
            // succeeds only by reading that saved token.
            PlatformProxy proxy = new PlatformProxy(_address) { RememberMe = true };
            Assert.True(proxy.Login("anna", "secret"));
            Assert.True(new PlatformProxy(_address).AutoLog());
        }

        [Fact]
        public void LogoutEndsTheSession()
        {
            PlatformProxy proxy = SignedIn();
            Assert.True(proxy.Logout());
            Assert.Null(proxy.GetToken());
        }

        [Fact]
        public void StatusNamesTheSignedInUser()
        {
            UserStatus status = SignedIn().GetStatus();
            Assert.Equal("anna", status.UserName);
            Assert.True(status.LoggedIn);
        }

        [Fact]
        public void ProjectsAreListedAllOrByUnit()
        {
            PlatformProxy proxy = SignedIn();
            // Without an argument every project is listed, in the order of the data. With "north"
            // only two remain, and they are compared by name.
            Assert.Equal(new[] { "P1", "P2", "P3" }, proxy.GetProjects().Select(p => p.ID));
            Assert.Equal(new[] { "Bridge", "Depot" }, proxy.GetProjects("north").Select(p => p.Name));
        }

        [Fact]
        public void DocumentsAreAddedReadUpdatedAndRemoved()
        {
            PlatformProxy proxy = SignedIn();
            // Both attachments go in with ID "0", so the server has to assign real IDs.
            Document added = NewDocument(proxy, new Attachment { ID = "0", Name = "a.pdf" }, new Attachment { ID = "0", Name = "b.pdf" });
            Assert.Equal(new[] { "a.pdf", "b.pdf" }, added.Attachments.Select(a => a.Name));
            // For example, IDs 5 and 6 survive the Except and give a count of 2. A repeated ID, or
            // one equal to "0" or to the document ID, would make the count smaller.
            Assert.Equal(2, added.Attachments.Select(a => a.ID).Except(new[] { "0", added.Info.ID }).Distinct().Count());
            // P1, the first project, must now list exactly this one document.
            Assert.Equal(added.Info.ID, proxy.GetProjects().First().Documents.Single().ID);

            added.Info.Name = "Plan B";
            Assert.Equal("Plan B", proxy.UpdateDocument(added).Info.Name);
            Assert.Equal("Plan B", proxy.GetDocument(added.Info).Info.Name);
            Assert.True(proxy.RemoveDocument(added.Info));
            // Reading a removed document gives null rather than an exception.
            Assert.Null(proxy.GetDocument(added.Info));
        }

        [Fact]
        public void CommentsAreAppended()
        {
            PlatformProxy proxy = SignedIn();
            Document document = NewDocument(proxy);
            proxy.AddComment(document, new Comment { Text = "first" });
            // AddComment returns the whole document, so the second result has to hold both
            // comments in the order they were added.
            Document commented = proxy.AddComment(document, new Comment { Text = "second" });
            Assert.Equal(new[] { "first", "second" }, commented.Comments.Select(c => c.Text));
        }

        [Fact]
        public void AttachmentsAreAddedUpdatedAndRemoved()
        {
            PlatformProxy proxy = SignedIn();
            Document document = NewDocument(proxy);
            // The attachment comes back with a ContentLink already set. After it is added, that
            // link is kept and the "0" ID is replaced.
            Attachment attachment = proxy.IniitializeAttachment();
            attachment.Name = "a.pdf";
            Attachment added = proxy.AddAttachment(document, attachment).Attachments.Single();
            Assert.Equal(attachment.ContentLink, added.ContentLink);
            Assert.NotEqual("0", added.ID);

            added.Name = "b.pdf";
            Assert.Equal("b.pdf", proxy.UpdateAttachment(document, added).Attachments.Single().Name);
            Assert.Empty(proxy.RemoveAttachment(document, added).Attachments);
        }

        [Fact]
        public void AttachmentContentIsLoadedIntoAStream()
        {
            PlatformProxy proxy = SignedIn();
            Document document = proxy.AddAttachment(NewDocument(proxy), proxy.IniitializeAttachment());
            Attachment attachment = document.Attachments.Single();
            byte[] content = Encoding.UTF8.GetBytes("drawing");
            // GetSAS turns the content link into a writable URL. The bytes go straight to the blob
            // store, and LoadAttachmentFromPlatform must then read them back.
            HttpRequestMessage put = new HttpRequestMessage(HttpMethod.Put, proxy.GetSAS(attachment.ContentLink));
            put.Content = new ByteArrayContent(content);
            Http.Send(put).EnsureSuccessStatusCode();

            MemoryStream stream = new MemoryStream();
            proxy.LoadAttachmentFromPlatform(stream, document, attachment);
            Assert.Equal(content, stream.ToArray());
        }

        [Fact]
        public void UploadedDataComesBackFromTheBlobStore()
        {
            PlatformProxy proxy = SignedIn();
            string link = proxy.GetBlobLink();
            // The SAS form is the same link with a query string appended.
            Assert.StartsWith(link + "?", proxy.GetSAS(link));
            byte[] data = { 1, 2, 3, 250 };
            // UploadData returns what the blob store hands back. The byte 250 checks that values
            // above 127 come back unchanged.
            Assert.Equal(data, proxy.UploadData(data));
        }

        [Fact]
        public void TablesAreLabelledAndLinkedToTheirContent()
        {
            PlatformProxy proxy = SignedIn();
            Assert.Equal(new[] { "Grades", "Loads" }, proxy.GetTableLabels());
            // Table calls return a link, not the content, so the content is fetched with Get.
            Assert.Equal("S235;S355", Get(proxy.GetGlobalTable("Grades")));
            Assert.Equal("snow=1.5", Get(proxy.GetProjectTable("Loads", new ProjectInfo { ID = "P1" })));
        }

        [Fact]
        public void CalculationEndsOnce()
        {
            PlatformProxy proxy = SignedIn();
            // The transaction is a GUID. Only the first EndCalculation for it succeeds.
            string transaction = proxy.BeginCalculation("north", "statics");
            Assert.True(Guid.TryParse(transaction, out _));
            Assert.True(proxy.EndCalculation(transaction));
            Assert.False(proxy.EndCalculation(transaction));
        }

        [Fact]
        public void CompletedEventBringsTheResultUntilUnregistered()
        {
            PlatformProxy proxy = SignedIn();
            // Completed events are posted to the caller's SynchronizationContext; with none they run
            // on the thread pool, so this thread may wait for them.
            SynchronizationContext.SetSynchronizationContext(null);
            // Only the handler registered second releases the semaphore, so each Wait stands for
            // one completed call.
            SemaphoreSlim completed = new SemaphoreSlim(0);
            int calls = 0;
            ProjectInfo[] result = null;
            // calls and result are written on a pool thread and are read here only after the
            // semaphore wait.
            EventHandler<GetUserProjectsCompletedEventArgs> counted = (sender, e) => { calls++; result = e.Result; };
            Assert.True(proxy.RegisterGetUserProjectsCompleted(counted));
            Assert.True(proxy.RegisterGetUserProjectsCompleted((sender, e) => completed.Release()));

            proxy.GetUserProjectsAsync();
            Assert.True(completed.Wait(TimeSpan.FromSeconds(30)));
            Assert.Equal(3, result.Length);

            // After this, only the releasing handler is left. calls staying at 1 shows that the
            // removed handler no longer runs.
            Assert.True(proxy.UnregisterGetUserProjectsCompleted(counted));
            proxy.GetUserProjectsAsync();
            Assert.True(completed.Wait(TimeSpan.FromSeconds(30)));
            Assert.Equal(1, calls);

            EventHandler<AddCommentCompletedEventArgs> commented = (sender, e) => calls++;
            Assert.True(proxy.RegisterAddCommentCompleted(commented));
            Assert.True(proxy.RegisterAddCommentCompleted((sender, e) => completed.Release()));
            // The counting handler is removed before the call is made. calls still being 1
            // afterwards proves an unregistered AddComment handler is not invoked.
            Assert.True(proxy.UnregisterAddCommentCompleted(commented));
            proxy.AddCommentAsync(NewDocument(proxy), new Comment { Text = "unheard" });
            Assert.True(completed.Wait(TimeSpan.FromSeconds(30)));
            Assert.Equal(1, calls);
        }

        [Fact]
        public void ProxyOpensClosesAndDisposes()
        {
            // The parameterless constructor uses this https address.
            Assert.Equal("https://soap-service.example/soap", new PlatformProxy().Address);
            PlatformProxy proxy = new PlatformProxy(_address);
            Assert.Equal(_address, proxy.Address);
            proxy.Open();
            Assert.True(proxy.Login("anna", "secret"));
            // After Close, Login reports false instead of throwing.
            proxy.Close();
            Assert.False(proxy.Login("anna", "secret"));
            proxy.Dispose();
            // After Dispose, calls give null or false rather than exceptions.
            Assert.Null(proxy.GetDocument(new DocumentInfo { ID = "1" }));
            Assert.False(proxy.RegisterAddDocumentCompleted((sender, e) => { }));
        }

        [Fact]
        public void GeneratedClientValidatesAndLogsBlobErrors()
        {
            // No PlatformProxy is involved here. The generated client talks to the server over a
            // plain BasicHttpBinding.
            NorvaRoPlatformServiceClient client = new NorvaRoPlatformServiceClient(new BasicHttpBinding(), new EndpointAddress(_address));
            // Validate checks the password without starting a session.
            Assert.True(client.Validate("anna", "secret"));
            Assert.False(client.Validate("anna", "wrong"));

            SessionData session = client.LoginUser("anna", "secret");
            // The cookie applies only to calls made inside this scope. LogBlobAccessError needs
            // the session, so the call has to stay within it.
            using (new OperationContextScope(client.InnerChannel))
            {
                HttpRequestMessageProperty cookie = new HttpRequestMessageProperty();
                cookie.Headers[HttpRequestHeader.Cookie] = session.SessionName + "=" + session.SessionId;
                OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = cookie;
                Assert.True(client.LogBlobAccessError(client.CreateNewBlob(), "403 on upload"));
            }
        }

        [Fact]
        public void SignInFailuresAreReported()
        {
            // A failed login with RememberMe set leaves no token, either in the proxy or in saved
            // storage.
            PlatformProxy proxy = new PlatformProxy(_address) { RememberMe = true };
            Assert.False(proxy.Login("anna", "wrong"));
            Assert.Null(proxy.GetToken());

            Assert.True(proxy.Login("anna", "secret"));
            Assert.True(proxy.Logout());
            // Once the session has ended, a second Logout returns false.
            Assert.False(proxy.Logout());
            // The remembered token names the session that Logout ended.
            Assert.False(new PlatformProxy(_address).AutoLog());
        }

        [Fact]
        public void UnknownItemsAreReported()
        {
            PlatformProxy proxy = SignedIn();
            DocumentInfo unknown = new DocumentInfo { ID = "404" };
            Assert.Null(proxy.GetDocument(unknown));
            Assert.False(proxy.RemoveDocument(unknown));
            // A missing table raises a FaultException, while unknown documents and transactions
            // give null or false.
            Assert.Throws<FaultException>(() => proxy.GetGlobalTable("Missing"));
            Assert.False(proxy.EndCalculation(Guid.NewGuid().ToString()));

            MemoryStream stream = new MemoryStream();
            // With a null document, nothing is written and the stream stays empty.
            proxy.LoadAttachmentFromPlatform(stream, null, proxy.IniitializeAttachment());
            Assert.Equal(0, stream.Length);
        }
    }
}
