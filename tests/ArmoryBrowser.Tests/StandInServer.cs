using System.Net;
using System.Net.Sockets;
using System.Threading;
using ArmoryBrowser.Stubs;
using Xunit;

namespace ArmoryBrowser.Tests
{
    /// <summary>
    /// Starts the stand-in armory server on a free port and routes the program's web requests to
    /// it through the runtime's proxy setting, as http_proxy does for a run.
    /// </summary>
    public class StandInServer
    {
        public StandInServer()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();

            HttpListener listener = ArmoryServer.Start(port);
            new Thread(() => ArmoryServer.Serve(listener)) { IsBackground = true }.Start();
            WebRequest.DefaultWebProxy = new WebProxy("127.0.0.1", port);
        }
    }

    [CollectionDefinition("armory")]
    public class ArmoryCollection : ICollectionFixture<StandInServer>
    {
    }
}
