using System;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using Rendario.Stitching.StandIn;

namespace Rendario.Stitching.ServiceClient.Tests;

/// <summary>
/// Hosts the stand-in service in the test process on a loopback net.tcp address, and makes proxies
/// as a host does, for a net.pipe address, re-pointed at it.
/// </summary>
public sealed class StandInServiceFixture : IDisposable
{
    public string Address { get; } = FreeAddress();
    private readonly ServiceHost host;

    public StandInServiceFixture()
    {
        host = Program.CreateHost(Address);
        host.Open();
    }

    public static string FreeAddress()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return $"net.tcp://127.0.0.1:{port}/StitchingService";
    }

    public static StitchingServiceProxy Connect(string address)
    {
        var proxy = new StitchingServiceProxy("net.pipe://localhost/StitchingService");
        StandInEndpoint.Redirect(proxy, address);
        return proxy;
    }

    public void Dispose() => host.Abort();
}
