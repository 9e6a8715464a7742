using System.IO;
using BIM.PlatformAccessLayer.NorvaRoPlatform;

namespace BIM.PlatformAccessLayer
{
    public static class PlatformProxyExtensions
    {
        /// <summary>
        /// Write the content of the attachment's blob into the stream; nothing when the blob has none.
        /// </summary>
        public static void LoadAttachmentFromPlatform(this PlatformProxy proxy, 
            Stream conternStream,
            Document doc, Attachment attachment)
        {
            // A failed download gives null, and nothing is written to the stream; otherwise the
            // stream advances by the blob length.
            byte[] content = PlatformProxy.DownloadBlob(proxy.GetSAS(attachment.ContentLink));
            if (content != null)
            {
                conternStream.Write(content, 0, content.Length);
            }
        }
    }
}
