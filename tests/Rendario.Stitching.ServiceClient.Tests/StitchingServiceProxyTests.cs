/*
 * Checks that the proxy constructor rejects a net.tcp address with ArgumentException naming
 * remoteAddress.
 */
using System;
using Xunit;

namespace Rendario.Stitching.ServiceClient.Tests;

public class StitchingServiceProxyTests
{
    [Fact]
    public void AnAddressThatIsNotNetPipeIsRefused()
    {
        var error = Assert.Throws<ArgumentException>(() => new StitchingServiceProxy("net.tcp://127.0.0.1:8731/StitchingService"));
        Assert.Equal("remoteAddress", error.ParamName);
    }
}
