// A plain stand-in for the stitching service, a separate Windows program that is not to be had here.
// It hosts StandInStitchingService on the address given and reads or writes no image.
using System;
using System.ServiceModel;
using System.Threading;
using Rendario.Stitching.ServiceClient;

namespace Rendario.Stitching.StandIn;

public static class Program
{
    public static int Main(string[] args)
    {
        if (args.Length != 1)
        {
            Console.Error.WriteLine("usage: StitchingService.exe <net.tcp: or net.pipe: address>");
            return 2;
        }
        var host = CreateHost(args[0]);
        var closed = new ManualResetEvent(false);
        host.Closed += (sender, e) => closed.Set();
        host.Open();
        Console.WriteLine($"Stand-in stitching service listening on {args[0]}");
        closed.WaitOne();
        return 0;
    }

    /// <summary>
    /// A host, not yet opened, of StandInStitchingService on a net.tcp or net.pipe address.
    /// </summary>
    public static ServiceHost CreateHost(string address)
    {
        System.ServiceModel.Channels.Binding binding = address.StartsWith("net.tcp:")
            ? new NetTcpBinding(SecurityMode.None) { MaxReceivedMessageSize = int.MaxValue }
            : new NetNamedPipeBinding { MaxReceivedMessageSize = int.MaxValue };
        var host = new ServiceHost(typeof(StandInStitchingService));
        host.AddServiceEndpoint(typeof(IStitchingService), binding, address);
        return host;
    }
}
