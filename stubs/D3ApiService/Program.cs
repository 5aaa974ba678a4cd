// Stand-in for the library-and-schedule API service: hosts ApiService over SOAP (BasicHttpBinding)
// at the address the client calls, and serves until the process is ended.
using System;
using System.IO;
using System.ServiceModel;
using System.Threading;
using D3ApiClient.ServiceReference1;

namespace D3ApiService
{
    public static class Program
    {
        public static ServiceHost Open(string uri)
        {
            var service = new ApiService(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data.json"));
            var host = new ServiceHost(service, new Uri(uri));
            var binding = new BasicHttpBinding();
            host.AddServiceEndpoint(typeof(IApiDBService), binding, "");
            host.AddServiceEndpoint(typeof(IApiScheduleService), binding, "");
            host.Open();
            return host;
        }

        static void Main()
        {
            const string uri = "http://localhost:8015/D3Services/ApiService";
            using (Open(uri))
            {
                Console.WriteLine("Stand-in API service at {0}; end it with Ctrl+C.", uri);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
