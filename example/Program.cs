// The library's example: signs in to the service, prints the status and the projects,
// sends a few bytes through UploadData, prints what came back, and signs out.
// Start: dotnet run --project example -- http://127.0.0.1:PORT/soap USER PASSWORD
using System;
using System.Text;
using BIM.PlatformAccessLayer.NorvaRoPlatform;

namespace BIM.PlatformAccessLayer.Example
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            using (PlatformProxy proxy = new PlatformProxy(args[0]))
            {
                if (!proxy.Login(args[1], args.Length > 2 ? args[2] : ""))
                {
                    Console.WriteLine("Sign-in failed for " + args[1]);
                    return 1;
                }
                UserStatus status = proxy.GetStatus();
                Console.WriteLine("Signed in as " + status.UserName + ", logged in: " + status.LoggedIn);
                foreach (ProjectInfo project in proxy.GetProjects())
                {
                    Console.WriteLine("Project " + project.ID + ": " + project.Name);
                }
                byte[] sent = Encoding.UTF8.GetBytes("Hello, platform");
                Console.WriteLine("Uploaded " + sent.Length + " bytes, got back: " + Encoding.UTF8.GetString(proxy.UploadData(sent)));
                Console.WriteLine(proxy.Logout() ? "Signed out" : "Sign-out failed");
            }
            return 0;
        }
    }
}
