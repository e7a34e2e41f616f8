// Stand-in for the tool that hosts the scripting service: it does the host's part for CSHClient
// and no more. "install" registers this program where CSHClient looks for the tool; "CSH" hosts
// the service until a client calls CleanUpCSHClient.
using System;
using System.IO;
using System.Reflection;
using System.ServiceModel;
using System.Threading;
using Microsoft.Win32;

namespace Torlalor.ScriptingServiceManager
{
    internal static class Program
    {
        // The key and value that CSHClient.getCaltermInstallationPath reads.
        private const string InstallationKey = @"Software\WOW6432Node\Torlalor\Calterm";
        private const string ServiceAddress = "net.pipe://localhost/Torlalor.ScriptingServiceManager.CSHService";
        private const string ServiceReadyEventName = "EWH_CSHService";

        private static int Main(string[] args)
        {
            string mode = args.Length > 0 ? args[0] : string.Empty;
            if (mode == "install")
            {
                using (RegistryKey key = Registry.LocalMachine.CreateSubKey(InstallationKey))
                {
                    key.SetValue("ExecutablePath", Assembly.GetExecutingAssembly().Location);
                }
                return 0;
            }
            if (mode != "CSH")
            {
                Console.Error.WriteLine("usage: ScriptingServiceManager install | CSH");
                return 1;
            }

            // The console belongs to the script that started the tool; Mono's WCF writes debug lines to it.
            Console.SetOut(TextWriter.Null);
            Console.SetError(TextWriter.Null);
            CSHService service = new CSHService();
            ServiceHost host = new ServiceHost(service);
            host.AddServiceEndpoint(typeof(ICSHService), new NetNamedPipeBinding(), ServiceAddress);
            host.Open();
            using (EventWaitHandle ready = new EventWaitHandle(false, EventResetMode.ManualReset, ServiceReadyEventName))
            {
                ready.Set();
                service.CleanedUp.WaitOne();
            }
            // Mono raises no OperationCompleted: give the reply to CleanUpCSHClient a moment to go out.
            Thread.Sleep(100);
            host.Abort();
            return 0;
        }
    }
}
