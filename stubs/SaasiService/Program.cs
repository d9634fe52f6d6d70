// Stand-in for the remote job service that the library talks to, which can't be had here. It serves
// the contract IClientInterface from memory, for the tests and the example; it is not the service.
using System;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading;
using Ixritra.Service.Saasi.ClientInterface;

namespace Ixritra.Service.Saasi.StandIn
{
    public static class Program
    {
        /// <summary>
        /// Opens the stand-in at url, with the block size and products of settingsFile.
        /// </summary>
        public static ServiceHost Start(string url, string settingsFile)
        {
            var host = new ServiceHost(new ClientInterfaceService(settingsFile));
            var transport = new HttpTransportBindingElement
            {
                MaxReceivedMessageSize = 1024 * 1024 * 8,
                MaxBufferSize = 1024 * 1024 * 8
            };
            host.AddServiceEndpoint(typeof(IClientInterface), new CustomBinding(new MtomEncodingBindingElement(), transport), url);
            host.Open();
            return host;
        }

        /// <summary>
        /// SaasiService URL [settings file]: serves until the process is stopped.
        /// </summary>
        public static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: SaasiService.exe URL [settings file]");
                return 2;
            }
            string settings = args.Length > 1 ? args[1]
                : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "settings.txt");
            var host = Start(args[0], settings);
            Console.WriteLine("Stand-in service listening at {0}", args[0]);
            Thread.Sleep(Timeout.Infinite);
            host.Close();
            return 0;
        }
    }
}
