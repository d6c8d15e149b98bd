using System;
using System.Net;
using System.Net.Sockets;

namespace NetTalkLibrary.Tests
{
    // A device that takes the connection and never answers: a loopback listener nobody serves.
    public sealed class SilentDevice : IDisposable
    {
        private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);

        public SilentDevice() { listener.Start(); }

        public int Port { get { return ((IPEndPoint)listener.LocalEndpoint).Port; } }

        public void Dispose() { listener.Stop(); }
    }
}
