using System.IO;
using BIM.PlatformAccessLayer.NorvaRoPlatform;

namespace BIM.PlatformAccessLayer
{
    public static class PlatformProxyExtensions
    {
        public static void LoadAttachmentFromPlatform(this PlatformProxy proxy, 
            Stream conternStream,
            Document doc, Attachment attachment)
        {
        }
    }
}
