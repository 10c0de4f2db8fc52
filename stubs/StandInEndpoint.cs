// Mono's WCF has no duplex named pipes, so the example and the tests point a proxy made for a
// net.pipe address at the stand-in service over net.tcp before its first call.
using System.ServiceModel;
using Rendario.Stitching.ServiceClient;

namespace Rendario.Stitching.StandIn;

public static class StandInEndpoint
{
    public static void Redirect(StitchingServiceProxy proxy, string tcpAddress)
    {
        var client = (StitchingServiceClient)proxy.Channel;
        client.Endpoint.Binding = new NetTcpBinding(SecurityMode.None) { MaxReceivedMessageSize = int.MaxValue };
        client.Endpoint.Address = new EndpointAddress(tcpAddress);
    }
}
