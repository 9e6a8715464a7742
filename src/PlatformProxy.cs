/*
 * Wraps a SOAP service client, so callers reach the platform only through this class, and adds
 * session handling and direct blob transfers. The constructor builds a BasicHttpBinding and an
 * endpoint from the address, creates the client and opens an OperationContextScope on the client's
 * channel. The session cookie is later written into that scope's outgoing HTTP headers, so calls
 * sent while the scope is current carry it. Login or AutoLog has to run before calls that need a
 * session, and RememberMe has to be set before Login for the cookie to be saved to isolated
 * storage. Blob uploads and downloads bypass the client and send plain HTTP PUT and GET requests
 * to SAS URLs that the service hands out.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Text;
using System.Net;
using System.IO;
using System.Diagnostics;

using BIM.PlatformAccessLayer.NorvaRoPlatform;

namespace BIM.PlatformAccessLayer
{
    /// <summary>
    /// This is a proxy class, used to access the Platform SOAP webservice interface.
    /// 
    /// All necessary communication handling and access credentials should be inside this class.
    /// Client can communicate with the web service through this class only.
    /// </summary>
    public sealed class PlatformProxy:IDisposable
    {
        #region Private members

        /// <summary>
        /// The default value for this value is https://soap-service.example/soap
        /// </summary>
        string _address = "https://soap-service.example/soap";
        /// <summary>
        /// Cookie header value in the form name=id. It is null until Login or AutoLog sets it, and
        /// a successful Logout sets it back to null.
        /// </summary>
        string _cookieContent = null;
        /// <summary>
        /// Read by SetCookieContent only at login time, so changing it afterwards neither saves nor
        /// erases a stored token.
        /// </summary>
        bool _rememberMe = false;
        /// <summary>
        /// Constructed together with the proxy, so the isolated store file is created or read
        /// before any login.
        /// </summary>
        IsolatedStorage _storage = new IsolatedStorage();
        NorvaRoPlatformServiceClient _client = null;
        /// <summary>
        /// Keeps OperationContext.Current pointing at _client's channel, which gives SetHttpHeader
        /// a context to write to.
        /// </summary>
        System.ServiceModel.OperationContextScope _scope = null;
        #endregion

        #region Public Method
        /// <summary>
        /// Passes null, which selects the default address.
        /// </summary>
        public PlatformProxy() : this(null)
        {
        }

        /// <summary>
        /// Points the proxy at the service at the given address; null keeps the default address.
        /// </summary>
        public PlatformProxy(string address)
        {
            // Null keeps the field initializer's value. An empty or malformed string reaches new
            // Uri in GetServiceBinding and throws there.
            _address = address ?? _address;
            Binding myBinding = this.GetServiceBinding();
            EndpointAddress myAddress = this.GetServiceAddress();
            _client = new NorvaRoPlatformServiceClient(myBinding, myAddress);

            // Created last because it needs the client's InnerChannel. It has to exist before
            // SetHttpHeader touches OperationContext.Current.
            _scope = new OperationContextScope(_client.InnerChannel);
        }

        /// <summary>
        /// After this call _client is null. The guarded document and register methods then return
        /// null or false, while unguarded ones such as Open or GetProjects throw
        /// NullReferenceException.
        /// </summary>
        public void Dispose()
        {
            if(_client != null)
            {
                _client.Close();
            }
            _client = null;
            _scope = null;
        }

        public void Open()
        {
            //The constructor's OperationContextScope has opened the channel factory already: open the channel.
            _client.InnerChannel.Open();
        }
        /// <summary>
        /// Closes the client but leaves _client set, so the null checks in the guarded methods
        /// still pass.
        /// </summary>
        public void Close()
        {
            _client.Close();
        }

        /// <summary>
        /// Passes both identifiers straight to the service and returns the string it replies with.
        /// No argument check is made here.
        /// </summary>
        public string BeginCalculation(string calculationUnitId, string calculationType)
        {
            return _client.BeginCalculation(calculationUnitId,  calculationType);
        }


        public bool EndCalculation(string transactionId)
        {
            return _client.EndCalculation(transactionId);
        }
 
        /// <summary>
        /// Get a blob link from the Platform to store the uploaded data content.
        /// </summary>
        public string GetBlobLink()
        {
            return _client.CreateNewBlob();
        }

        /// <summary>
        /// Get a SAS string from the Platform.
        /// </summary>
        /// <param name="input">blob string;</param>
        public string GetSAS(string input)
        {
            // The returned string serves as the full request URL for UploadBlob and DownloadBlob,
            // as UploadData shows.
            return _client.GetBlobAccess(input);
        }

        /// <summary>
        /// Get a data link of a predefined table on the Platform.
        /// </summary>
        /// <param name="tableLabel">The label name of a table</param>
        /// <returns>A link that contains the valid data file.</returns>
        public string GetGlobalTable(string tableLabel)
        {
            return _client.GetGlobalTable(tableLabel);
        }

        /// <summary>
        /// Get a data link of a predefined project specific data table on the Platform.
        /// </summary>
        /// <param name="tableLabel"> The label name of a table </param>
        /// <returns>A link that contains the valid data file.</returns>
        public string GetProjectTable(string tableLabel, NorvaRoPlatform.ProjectInfo projectInfo)
        {
            return _client.GetProjectTable(tableLabel, projectInfo);
        }

        /// <summary>
        /// Get all supported table names
        /// </summary>
        /// <returns>Table name list</returns>
        public string[] GetTableLabels()
        {
            return _client.GetTableLabels();
        }

        public bool RememberMe
        {
            get { return _rememberMe; }
            set
            { _rememberMe = value; }
        }

        /// <summary>
        /// Returns false without contacting the service when the stored file cannot be read, for
        /// example when nothing has been saved yet. Otherwise the stored cookie, which is null if
        /// no Token entry exists, replaces the one in memory, is put in the header, and the
        /// server's ValidateUser answer decides the result.
        /// </summary>
        public bool AutoLog()
        {
            if(_storage.Load())
            {
                _cookieContent = _storage.Token;
                SetHttpHeader();
                //then call ValidateUser to validate the cookies.
                return _client.ValidateUser(); 
            } 
            return false;
        }

        /// <summary>
        /// Any exception yields false, including the one SetCookieContent throws for a session
        /// without an id or name.
        /// </summary>
        public bool Login(string username, string passwd)
        {
            bool bRet = true;
            try
            {
                // The cookie is built, and saved if RememberMe is set, before the header is
                // written, because SetHttpHeader reads _cookieContent.
                SetCookieContent(_client.LoginUser(username, passwd));
                SetHttpHeader();
            }
            catch
            {
                bRet = false;
            }
            return bRet;
        }

        /// <summary>
        /// Only a true reply clears the cached cookie. Exceptions from the service call propagate
        /// to the caller.
        /// </summary>
        public bool Logout()
        {
            bool bRet = _client.LogoutUser();
            if(bRet)
            _cookieContent = null;
            return bRet;
        }

        /// <summary>
        /// Swallows every exception and returns null, so a null result means either a failure or a
        /// null reply.
        /// </summary>
        public UserStatus GetStatus()
        {
            UserStatus status = null;
            try
            {
                status = _client.GetUserStatus();
            }
            catch
            {}
            return status;
        }

        public IEnumerable<ProjectInfo> GetProjects()
        {
            return _client.GetUserProjects();
        }

        public IEnumerable<ProjectInfo> GetProjects(string unitId)
        {
            return _client.GetUserProjectsByUnitId(unitId);
        }

        /// <summary>
        /// Get the whole document item.
        /// </summary>
        /// <param name="info">The specific information of a document item.</param>
        public Document GetDocument(DocumentInfo info)
        {
            // These document and attachment wrappers return null, or false for RemoveDocument,
            // instead of calling the service when the proxy is disposed or an argument is null.
            if (_client != null && info != null)
            {
                return _client.GetUserDocument(info);
            }
            return null;
        }

        /// <summary>
        /// Add a document to a project
        /// </summary>
        public Document AddDocument(ProjectInfo projectInfo, Document document)
        {
            if (_client != null && projectInfo != null && document != null)
            {
                return _client.AddDocument(projectInfo, document);
            }
            return null;          
        }

        /// <summary>
        /// Remove a document item.
        /// </summary>
        public bool RemoveDocument(DocumentInfo documentInfo)
        {
            if (_client != null && documentInfo != null)
            {
                return _client.RemoveDocument(documentInfo);
            }
            return false;
        }

       /// <summary>
       /// Update document
       /// </summary>
        public Document UpdateDocument(Document document)
        {
            if (_client != null && document != null)
            {
                return _client.UpdateDocument(document);
            }
            return null;
        }

        public Document AddAttachment(Document document, Attachment attachment)
        {
            if (_client != null && document != null && attachment != null)
            {
                return _client.AddAttachment(document, attachment);
            }
            return null;
        }

        public Document RemoveAttachment(Document document, Attachment attachment)
        {

            if (_client != null && document != null && attachment != null)
            {
                return _client.RemoveAttachment(document, attachment);
            }
            return null;
        }

        public Document UpdateAttachment(Document document, Attachment attachment)
        {
            if (_client != null && document != null && attachment != null)
            {
                return _client.UpdateAttachment(document, attachment);
            }
            return null;
        }

        public Document AddComment(Document document, Comment comment)
        {
            if (_client != null && document != null && comment != null)
            {
                return _client.AddComment(document, comment);
            }
            return null;
        }
        #endregion

        #region Private member
        private Binding GetServiceBinding()
        {
            BasicHttpBinding myBinding = new BasicHttpBinding();
            // Opening and closing wait one minute. Sending gets ten minutes, which covers a whole
            // request and its reply.
            myBinding.CloseTimeout = System.TimeSpan.Parse("00:01:00");
            myBinding.OpenTimeout = System.TimeSpan.Parse("00:01:00");
            myBinding.SendTimeout = TimeSpan.FromMinutes(10);
            // With AllowCookies false the binding keeps no cookie container, so the Cookie header
            // written by SetHttpHeader is the one that goes out.
            myBinding.AllowCookies = false;
            myBinding.BypassProxyOnLocal = false;
            // In Buffered mode MaxBufferSize and MaxReceivedMessageSize have to stay equal. A
            // reply larger than 205536 bytes is refused as too large.
            myBinding.MaxBufferSize = 205536;
            myBinding.MaxBufferPoolSize = 524288;
            myBinding.MaxReceivedMessageSize = 205536;
            myBinding.MessageEncoding = System.ServiceModel.WSMessageEncoding.Text;
            myBinding.TextEncoding = System.Text.Encoding.UTF8;
            myBinding.TransferMode = System.ServiceModel.TransferMode.Buffered;
            myBinding.UseDefaultWebProxy = true;
            myBinding.ReaderQuotas.MaxDepth = 32;
            // The reader quotas also limit replies: a single string longer than 8192 characters,
            // or an array of more than 16384 items, fails to deserialize.
            myBinding.ReaderQuotas.MaxStringContentLength = 8192;
            myBinding.ReaderQuotas.MaxArrayLength = 16384;
            myBinding.ReaderQuotas.MaxBytesPerRead = 4096;
            myBinding.ReaderQuotas.MaxNameTableCharCount = 16384;
            //The credentials and the session cookie go over https; plain http only reaches this machine.
            Uri uri = new Uri(_address);
            // An http address whose host is loopback, such as localhost, gets None. An https
            // address gets Transport. An http address to any other host also gets Transport, which
            // accepts only https, so WCF refuses such an address when the channel is created.
            myBinding.Security.Mode = uri.Scheme == Uri.UriSchemeHttp && uri.IsLoopback ?
                System.ServiceModel.BasicHttpSecurityMode.None : System.ServiceModel.BasicHttpSecurityMode.Transport;
            // No HTTP client or proxy authentication is used. After login, identity travels only
            // in the session cookie.
            myBinding.Security.Transport.ClientCredentialType = System.ServiceModel.HttpClientCredentialType.None;
            myBinding.Security.Transport.ProxyCredentialType = System.ServiceModel.HttpProxyCredentialType.None;
            myBinding.Security.Message.ClientCredentialType = System.ServiceModel.BasicHttpMessageCredentialType.UserName;
            myBinding.Security.Message.AlgorithmSuite = System.ServiceModel.Security.SecurityAlgorithmSuite.Default;
            return myBinding;
        }

        private EndpointAddress GetServiceAddress()
        {
            // Built from the same _address as the binding, so the security mode and the endpoint
            // scheme are derived from one value.
            return new EndpointAddress(_address);
        }

        public string Address
        {
            get { return _address; }
        }

        private void SetCookieContent(SessionData data)
        {
            // Both parts of the session have to be non-empty. Otherwise the method throws, and
            // Login turns that into false.
            if (data != null && 
                !string.IsNullOrEmpty(data.SessionId) && 
                !string.IsNullOrEmpty(data.SessionName))
            {
                // For example, SessionName "SID" and SessionId "a1" give "SID=a1", which is sent
                // unchanged as the Cookie header value.
                _cookieContent = string.Format("{0}={1}", data.SessionName, data.SessionId);
                if(_rememberMe)
                {
                    _storage.Token = _cookieContent;
                    // The bool result of Save is not checked, so a failed write still counts as a
                    // successful login.
                    _storage.Save();
                }
            }
            else
            {
                throw new InvalidOperationException("The platform gave no session");
            }
        }

        private void SetHttpHeader()
        {
            // A new property replaces any HttpRequestMessageProperty already in the outgoing
            // properties, so only the Cookie header set here remains. OperationContext.Current has
            // to be non-null, which the constructor's scope provides.
            HttpRequestMessageProperty httpRequestProperty = new HttpRequestMessageProperty();
            httpRequestProperty.Headers.Add(System.Net.HttpRequestHeader.Cookie, _cookieContent);
            OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] = httpRequestProperty;
        }

        /// <summary>
        /// Rewrites the header only when a cookie is known and the outgoing property is absent or
        /// has an empty Cookie header.
        /// </summary>
        private void CheckHttpHeader()
        {
            if(!string.IsNullOrEmpty(_cookieContent))
            {
                HttpRequestMessageProperty httpRequestProperty = OperationContext.Current.OutgoingMessageProperties[HttpRequestMessageProperty.Name] as HttpRequestMessageProperty;
                if(httpRequestProperty != null)
                {
                    string content = httpRequestProperty.Headers[HttpRequestHeader.Cookie];
                    if(!string.IsNullOrEmpty(content))
                    {
                        return;
                    }
                }
                SetHttpHeader();
            }
        }
        #endregion //Private members

        /// <summary>
        /// Returns the name=id cookie string, or null when no session is held.
        /// </summary>
        public string GetToken() { return _cookieContent; }
        /// <summary>
        /// Upload the given data to the Platform
        /// </summary>
        public byte[]UploadData(byte[]data)
        {
            // Makes a round trip in four steps: create a new blob, get a SAS for it, PUT the
            // bytes, then GET them back. The result is what the server stored, or null when the
            // GET fails with a WebException.
            String blob = _client.CreateNewBlob();

            //Create a shared access signature for this blob and account
            //This provides a limited-time access to the blob
            String sas = _client.GetBlobAccess(blob);

            //Invoke HTTP REST PUT command to upload the checked object to the platform
            UploadBlob(sas,data);

            //Invoke HTTP REST GET command to download the blob
            return (DownloadBlob(sas));
        }

        /// <summary>
        /// Also used by PlatformProxyExtensions.LoadAttachmentFromPlatform. Only WebException is
        /// caught, and it yields null; any other exception reaches the caller.
        /// </summary>
        internal static byte[] DownloadBlob(string blobUrlAndSAS)
        {
            HttpWebRequest Req = (HttpWebRequest)System.Net.WebRequest.Create(blobUrlAndSAS);
            Req.Headers.Add("x-ms-version", "");
            Req.ContentType = "application/xml";
            Req.Method = "GET";
            byte[] data=null;
            try
            {
                using (HttpWebResponse Resp = (HttpWebResponse)Req.GetResponse())
                {
                    // The buffer length comes from the response's declared Content-Length.
                    data = new byte[Resp.ContentLength];
                    using (Stream s = Resp.GetResponseStream())
                    {
                        int offset = 0;
                        int bytesRead;
                        // Read may return fewer bytes than requested, so the loop continues until
                        // the buffer is full or the stream ends. A shorter body leaves the
                        // remaining bytes zero.
                        while (offset < data.Length && (bytesRead = s.Read(data, offset, data.Length - offset)) > 0)
                        {
                            offset += bytesRead;
                        }
                    }
                    Debug.WriteLine("Response status code: " + Resp.StatusCode);
                }
            }
            catch (WebException we)
            {
                Debug.WriteLine("Response status code: " + we.Status);
            }
            return data;
        }


        /// <summary>
        /// Errors while writing the request stream propagate. A WebException from GetResponse, such
        /// as one for an error status, is only written to debug output, and the method returns
        /// normally.
        /// </summary>
        private static void UploadBlob(string blobUrlAndSAS, byte[] data)
        {
            //Get the version
            string version = "";

            //Create a Web Request
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(blobUrlAndSAS);

            //Set the request headers (version is optional)
            req.Headers.Add("x-ms-version", version);
            req.ContentType = "application/xml";

            //PUT command by HTTP REST API
            req.Method = "PUT";

            // ContentLength has to be set before GetRequestStream, and the bytes written have to
            // match it, so both use data.Length.
            req.ContentLength = data.Length;

            //Copy the contents of the file to the request stream
            using (Stream stream = req.GetRequestStream())
            {
                // Writes the whole array in one call. A failing write throws out of the method
                // before any response is requested.
                stream.Write(data, 0, data.Length);
            }

            //Submit the request and get the response
            try
            {
                using (HttpWebResponse response = (HttpWebResponse)req.GetResponse())
                {
                    //Read the response.
                    Debug.WriteLine("Response status code: " + response.StatusCode);
                }
            }
            catch (WebException we)
            {
                Debug.WriteLine("Response status code: " + we.Status);
            }

        }

        /// <summary>
        /// Upload the content of a memory stream to the blob with a PUT request.
        /// </summary>
        private static WebResponse UploadBlob(string blobUrlAndSAS, MemoryStream inputStream)
        {
            // Copies from the stream's current Position, so a stream that was just written has to
            // be rewound first. The caller owns the returned response and has to dispose it, and
            // GetResponse throws WebException for error statuses.
            HttpWebRequest req = (HttpWebRequest)WebRequest.Create(blobUrlAndSAS);
            //PUT operation
            req.Method = "PUT";
            //Content type :"plaintext"
            req.ContentType = "text/plain";
            
            //Copy the memory stream content to the request stream.
            using (Stream reqStream = req.GetRequestStream())
            {
                // Uses 32768-byte chunks, and the loop ends when Read returns 0 at the end of the
                // stream.
                byte[] buffer = new byte[32768]; // Read in 32 k chunks
                int bytesRead;

                while ((bytesRead = inputStream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    reqStream.Write(buffer, 0, bytesRead);
                }

                // Ready to upload the data to the server
            }

            //Get the response without exception
            return req.GetResponse();          
       }
    
        /// <summary>
        /// Each call asks the service for a new blob. The attachment's ContentLink holds the string
        /// that CreateNewBlob returns.
        /// </summary>
        public Attachment IniitializeAttachment()
        {
            Attachment at = new Attachment();
            at.ID = "0"; //In order to work with WCF's serialization, initialize every data item, not null value.
            at.ContentLink = _client.CreateNewBlob();
            return at;
        }

        #region Platform Proxy Async Methods

        /// <summary>
        /// Each Async property hands out a delegate bound to the current _client. Reading one after
        /// Dispose throws NullReferenceException, because _client is then null.
        /// </summary>
        public Action<Document, Attachment> AddAttachmentAsync
        {
            get { return _client.AddAttachmentAsync; }
        }

        /// <summary>
        /// The Register and Unregister methods attach handlers to and detach them from the client's
        /// completion events, and return false once Dispose has cleared _client. A handler has to
        /// be attached before the operation it waits for completes, or it does not see the result.
        /// </summary>
        public bool RegisterAddAttachmentCompleted(EventHandler<AddAttachmentCompletedEventArgs> eventHandler)
        {
            if(_client != null)
            {
                _client.AddAttachmentCompleted += eventHandler;
                return true;
            }
            return false;
        }

        public bool UnregisterAddAttachmentCompleted(EventHandler<AddAttachmentCompletedEventArgs> eventHandler)
        {
            if (_client != null)
            {
                _client.AddAttachmentCompleted -= eventHandler;
                return true;
            }
            return false;
        }
        
        public Action<Document, Comment> AddCommentAsync
        {
            get { return _client.AddCommentAsync; }
        }

        public bool RegisterAddCommentCompleted(EventHandler<AddCommentCompletedEventArgs> eventHandler)
        {
            if (_client != null)
            {
                _client.AddCommentCompleted += eventHandler;
                return true;
            }
            return false;
        }
        public bool UnregisterAddCommentCompleted(EventHandler<AddCommentCompletedEventArgs> eventHandler)
        {
            if (_client != null)
            {
                _client.AddCommentCompleted -= eventHandler;
                return true;
            }
            return false;
        }

        public Action<ProjectInfo, Document> AddDocumentAsync
        {
            get { return _client.AddDocumentAsync; }
        }

        public bool RegisterAddDocumentCompleted(EventHandler<AddDocumentCompletedEventArgs> eventHandler)
        {
            if (_client != null)
            {
                _client.AddDocumentCompleted += eventHandler;
                return true;
            }
            return false;
        }

        public bool UnregisterAddDocumentCompleted(EventHandler<AddDocumentCompletedEventArgs> eventHandler)
        {
            if (_client != null)
            {
                _client.AddDocumentCompleted -= eventHandler;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Get a document
        /// </summary>
        public Action<DocumentInfo> GetUserDocumentAsync
        {
            get { return _client.GetUserDocumentAsync; }
        }

        public bool RegisterGetUserDocumentCompleted(EventHandler<GetUserDocumentCompletedEventArgs> eventHandler)
        {
            if (_client != null)
            {
                _client.GetUserDocumentCompleted += eventHandler;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Get user's project info
        /// </summary>
        public Action GetUserProjectsAsync
        {
            get { return _client.GetUserProjectsAsync; }
        }

     
        /// <summary>
        /// Get user's status
        /// </summary>
        public Action GetUserStatusAsync
        {
            get { return _client.GetUserStatusAsync; }
        }

        public bool RegisterGetUserStatusCompleted(EventHandler<GetUserStatusCompletedEventArgs> eventHandler)
        {
            if (_client != null)
            {
                _client.GetUserStatusCompleted += eventHandler;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Get user's project info
        /// </summary>
   
        public bool RegisterGetUserProjectsCompleted(EventHandler<GetUserProjectsCompletedEventArgs> eventHandler)
        {
            if (_client != null)
            {
                _client.GetUserProjectsCompleted += eventHandler;
                return true;
            }
            return false;
        }
        public bool UnregisterGetUserProjectsCompleted(EventHandler<GetUserProjectsCompletedEventArgs> eventHandler)
        {
            if (_client != null)
            {
                _client.GetUserProjectsCompleted -= eventHandler;
                return true;
            }
            return false;
        }

        public Action <string> GetUserProjectsByUnitIdAsync
        {
            get { return _client.GetUserProjectsByUnitIdAsync; }
        }
        public bool RegisterGetUserProjectsByUnitIdCompleted(EventHandler<GetUserProjectsByUnitIdCompletedEventArgs> eventHandler)
        {
            if (_client != null)
            {
                _client.GetUserProjectsByUnitIdCompleted += eventHandler;
                return true;
            }
            return false;
        }
        public bool UnregisterGetUserProjectsByUnitIdCompleted(EventHandler<GetUserProjectsByUnitIdCompletedEventArgs> eventHandler)
        {
            if (_client != null)
            {
                _client.GetUserProjectsByUnitIdCompleted -= eventHandler;
                return true;
            }
            return false;
        }

        public Action<Document, Attachment> RemoveAttachmentAsync
        {
            get { return _client.RemoveAttachmentAsync; }
        }
        public bool RegisterRemoveAttachmentCompleted(EventHandler<RemoveAttachmentCompletedEventArgs> eventHandler)
        {
            if (_client != null)
            {
                _client.RemoveAttachmentCompleted += eventHandler;
                return true;
            }
            return false;
        }
        public bool UnregisterRemoveAttachmentCompleted(EventHandler<RemoveAttachmentCompletedEventArgs> eventHandler)
        {
            if (_client != null)
            {
                _client.RemoveAttachmentCompleted -= eventHandler;
                return true;
            }
            return false;
        }

        public Action<DocumentInfo> RemoveDocumentAsync
        {
            get { return _client.RemoveDocumentAsync; }
        }
        public bool RegisterRemoveDocumentCompleted(EventHandler<RemoveDocumentCompletedEventArgs> eventHandler)
        {
            if (_client != null)
            {
                _client.RemoveDocumentCompleted += eventHandler;
                return true;
            }
            return false;
        }

        public bool UnregisterRemoveDocumentCompleted(EventHandler<RemoveDocumentCompletedEventArgs> eventHandler)
        {
            if (_client != null)
            {
                _client.RemoveDocumentCompleted -= eventHandler;
                return true;
            }
            return false;
        }

        public Action<Document, Attachment> UpdateAttachmentAsync
        {
            get { return _client.UpdateAttachmentAsync; }
        }
        public bool RegisterUpdateAttachmentCompleted(EventHandler<UpdateAttachmentCompletedEventArgs> eventHandler)
        {
            if (_client != null)
            {
                _client.UpdateAttachmentCompleted += eventHandler;
                return true;
            }
            return false;
        }

        public bool UnregisterUpdateAttachmentCompleted(EventHandler<UpdateAttachmentCompletedEventArgs> eventHandler)
        {
            if (_client != null)
            {
                _client.UpdateAttachmentCompleted -= eventHandler;
                return true;
            }
            return false;
        }

        public Action<Document> UpdateDocumentAsync
        {
            get { return _client.UpdateDocumentAsync; }
        }
        public bool RegisterUpdateDocumentCompleted(EventHandler<UpdateDocumentCompletedEventArgs> eventHandler)
        {
            if (_client != null)
            {
                _client.UpdateDocumentCompleted += eventHandler;
                return true;
            }
            return false;
}
        /// <summary>
        /// Removes a handler added by RegisterUpdateDocumentCompleted. Removing a handler that was
        /// never added leaves the event unchanged.
        /// </summary>
        public bool UnegisterUpdateDocumentCompleted(EventHandler<UpdateDocumentCompletedEventArgs> eventHandler)
        {
            if (_client != null)
            {
                _client.UpdateDocumentCompleted -= eventHandler;
                return true;
            }
            return false;
        }

#endregion // END async method
    }
}
