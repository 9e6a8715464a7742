// A stand-in for the NorvaRoPlatform SOAP service and for the blob store that its links point at.
// It is not the real service: it serves the users, projects and tables of a data file from memory,
// reads and writes the SOAP XML itself, and forgets every change when it stops.
// Start: dotnet run --project stubs/NorvaRoPlatformServer -- PORT [DATA FILE]
using System;
using System.IO;
using System.Threading;
using System.Xml.Linq;

namespace NorvaRoPlatformServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = int.Parse(args[0]);
            string file = args.Length > 1 ? args[1] : Path.Combine(AppContext.BaseDirectory, "platform.xml");
            using (PlatformServer server = new PlatformServer(port, XElement.Load(file)))
            {
                server.Start();
                Console.WriteLine("NorvaRoPlatform stand-in at " + server.SoapAddress + " (Ctrl+C stops it)");
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
