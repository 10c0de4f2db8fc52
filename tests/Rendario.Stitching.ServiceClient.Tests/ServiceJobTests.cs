/*
 * Drives every service operation through a real StitchingServiceProxy that is re-pointed at
 * StandInStitchingService, which the class fixture hosts once for all tests. xUnit makes a new
 * instance for each test, so each test gets a fresh proxy and empty state and progress lists,
 * filled by the handlers added in the constructor. A test adds its own completion handler, makes
 * one sync call and asserts straight after it, so the asserts rely on the callbacks having been
 * raised before the call returns. Dispose aborts the proxy's channel. The Quit test opens its own
 * host so that the shared one stays open for the rest.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading;
using Rendario.Stitching.StandIn;
using Rendario.Stitching.Types;
using Xunit;

namespace Rendario.Stitching.ServiceClient.Tests;

/// <summary>
/// Each job goes out through a real StitchingServiceProxy and comes back as its events. The sync
/// forms are called: Mono cannot send the Task forms.
/// </summary>
public class ServiceJobTests : IClassFixture<StandInServiceFixture>, IDisposable
{
    private readonly StandInServiceFixture service;
    private readonly StitchingServiceProxy proxy;
    private readonly List<StitchManagerState> states = new();
    private readonly List<int> progress = new();
    /// <summary>
    /// Six tiles. The expected progress values and registration counts below are derived from this
    /// 3x2 grid.
    /// </summary>
    private readonly TileSet grid = new() { Columns = 3, Rows = 2 };

    public ServiceJobTests(StandInServiceFixture service)
    {
        this.service = service;
        // Connect builds the proxy for a net.pipe address, as a host would, then redirects it to
        // the fixture's net.tcp address.
        proxy = StandInServiceFixture.Connect(service.Address);
        proxy.StateChanged += (sender, e) => states.Add(e.State);
        proxy.ProgressChanged += (sender, e) => progress.Add(e.ProgressPercentage);
    }

    // Mono's duplex client never completes Close, so each test's channel is aborted.
    public void Dispose() => proxy.Channel.Abort();

    [Fact]
    public void PingAnswersTrue()
    {
        Assert.True(proxy.Outbound.Ping());
    }

    [Fact]
    public void RegisterAllImagesReportsStatesProgressAndEveryTilesLeftAndTopRegistration()
    {
        ImageRegistrationResults? results = null;
        proxy.RegistrationCompleted += (sender, e) => results = e.Results;

        proxy.Outbound.RegisterAllImages(grid, new RegistrationOptions());

        Assert.Equal(new[] { StitchManagerState.Registering, StitchManagerState.Idle }, states.ToArray());
        // Progress is 100*(i+1)/6 with integer division: 100/6 = 16, 200/6 = 33, and so on up to
        // 600/6 = 100.
        Assert.Equal(new[] { 16, 33, 50, 66, 83, 100 }, progress);
        Assert.Equal(3, results!.TileSet.Columns);
        Assert.Equal(2, results.TileSet.Rows);
        // Each tile with column > 0 registers Left, which gives 2 per row times 2 rows = 4. Each
        // tile with row > 0 registers Top, which gives 3. Together that is 7.
        Assert.Equal(7, results.Registrations.Count);
        Assert.Equal(4, results.Registrations.Count(r => r.Neighbor == AdjacentPosition.Left));
    }

    [Fact]
    public void RegisterSingleImageAddsTheNeighboursInsideTheGridToTheExistingOnes()
    {
        ImageRegistrationResults? results = null;
        proxy.RegistrationCompleted += (sender, e) => results = e.Results;
        var existing = new TileRegistrationCollection { new TileRegistration { Column = 1, Row = 0, Neighbor = AdjacentPosition.Left } };
        var all = new[] { AdjacentPosition.Left, AdjacentPosition.Top, AdjacentPosition.Right, AdjacentPosition.Bottom };

        // For tile 2,1 in the 3x2 grid, Left (2 > 0) and Top (1 > 0) lie inside. Right (2 < 2) and
        // Bottom (1 < 1) do not. That yields Left and Top after the existing Left of tile 1,0.
        proxy.Outbound.RegisterSingleImage(grid, existing, 2, 1, all, new RegistrationOptions());

        Assert.Equal(3, results!.TileSet.Columns);
        Assert.Equal(new[] { AdjacentPosition.Left, AdjacentPosition.Left, AdjacentPosition.Top },
            results.Registrations.Select(r => r.Neighbor).ToArray());
        // Skip(1) passes over the existing registration of tile 1,0, so only the two new ones must
        // belong to tile 2,1.
        Assert.All(results.Registrations.Skip(1), r => Assert.Equal((2, 1), (r.Column, r.Row)));
    }

    [Fact]
    public void CalculateTilePositionsArrivesAsPositionCalculationsCompleted()
    {
        PositioningResults? results = null;
        proxy.PositionCalculationsCompleted += (sender, e) => results = e.Results;
        var registrations = new TileRegistrationCollection { new TileRegistration { Column = 2, Row = 1, Neighbor = AdjacentPosition.Top } };

        // StandInStitchingService ignores the options and sends back the registrations exactly as
        // given.
        proxy.Outbound.CalculateTilePositions(grid, registrations, OptimizationOptions.InvalidPositionsOnly);

        Assert.Equal(2, results!.TileSet.Rows);
        var registration = Assert.Single(results.Registrations);
        Assert.Equal((2, 1, AdjacentPosition.Top), (registration.Column, registration.Row, registration.Neighbor));
    }

    [Fact]
    public void OptimizeTileSetReportsEachPassAndItsResults()
    {
        OptimizationResults? results = null;
        proxy.OptimizationCompleted += (sender, e) => results = e.Results;
        var registrations = new TileRegistrationCollection { new TileRegistration { Column = 1, Row = 1, Neighbor = AdjacentPosition.Left } };

        proxy.Outbound.OptimizeTileSet(grid, registrations, 3);

        Assert.Equal(new[] { StitchManagerState.Optimizing, StitchManagerState.Idle }, states.ToArray());
        // Three passes give 100*1/3 = 33, 100*2/3 = 66 and 100*3/3 = 100.
        Assert.Equal(new[] { 33, 66, 100 }, progress);
        Assert.Equal(3, results!.TileSet.Columns);
        Assert.Equal(AdjacentPosition.Left, Assert.Single(results.Registrations).Neighbor);
    }

    [Fact]
    public void StitchImagesReportsEachChannelsFileAndTheSizeAsked()
    {
        ImageStitchingResults? results = null;
        proxy.StitchingCompleted += (sender, e) => results = e.Results;
        var options = new StitchingOptions
        {
            Channels = new[] { new StitchingChannel { TargetFilename = "red.png" }, new StitchingChannel { TargetFilename = "green.png" } },
            CustomSize = new Size { width = 1536, height = 1024 },
        };

        // CustomSize is given, so the reported size is the one asked for. TargetFilename is the
        // first channel's file.
        proxy.Outbound.StitchImages(grid, new TileRegistrationCollection(), StitchedFileFormat.Png, options);

        Assert.Equal(new[] { StitchManagerState.Stitching, StitchManagerState.Idle }, states.ToArray());
        Assert.True(results!.Success);
        Assert.Equal("red.png", results.TargetFilename);
        Assert.Equal(new[] { "red.png", "green.png" }, results.MultiTargetFilenames);
        Assert.Equal((1536, 1024), (results.TargetImageWidth, results.TargetImageHeight));
    }

    [Fact]
    public void AbortCurrentOperationReturnsToIdle()
    {
        string? message = null;
        // This handler is added after the constructor's one, so message ends as the status text of
        // the last StateChanged.
        proxy.StateChanged += (sender, e) => message = e.StatusMessage;

        proxy.Outbound.AbortCurrentOperation();

        // The abort sends only Idle, with no earlier state.
        Assert.Equal(new[] { StitchManagerState.Idle }, states.ToArray());
        Assert.Contains("aborted", message);
    }

    [Fact]
    public void LogLinesGoToTheFolderAskedFor()
    {
        // Random folder names keep runs from sharing log files. The service creates each folder on
        // its first log line.
        string first = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        string second = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        proxy.Outbound.InitLogging(first, "stitching.log");
        proxy.Outbound.RegisterAllImages(grid, new RegistrationOptions());
        // SetLogLocation changes only the folder and keeps the file name stitching.log. That is
        // why Ping's line must appear in the second folder and not in the first.
        proxy.Outbound.SetLogLocation(second);
        proxy.Outbound.Ping();

        Assert.Contains("RegisterAllImages 3x2", File.ReadAllText(Path.Combine(first, "stitching.log")));
        Assert.DoesNotContain("Ping", File.ReadAllText(Path.Combine(first, "stitching.log")));
        Assert.Contains("Ping", File.ReadAllText(Path.Combine(second, "stitching.log")));
    }

    [Fact]
    public void ACallbackWithNoSubscriberIsDroppedAndTheNextCallWorks()
    {
        var bare = StandInServiceFixture.Connect(service.Address);
        try
        {
            // This proxy has no handlers at all. The test passes as long as the unhandled
            // callbacks throw nothing here and the session still answers Ping afterwards.
            bare.Outbound.RegisterAllImages(grid, new RegistrationOptions());
            Assert.True(bare.Outbound.Ping());
        }
        finally
        {
            bare.Channel.Abort();
        }
    }

    [Fact]
    public void QuitClosesTheServiceHost()
    {
        // FreeAddress gets a loopback port by binding port 0 and releasing it, then builds a
        // net.tcp address on that port.
        string address = StandInServiceFixture.FreeAddress();
        // A separate host is used because Quit closes the host that serves the session. Sending
        // Quit to the fixture's host would cut off every other test.
        var host = Program.CreateHost(address);
        host.Open();
        var own = StandInServiceFixture.Connect(address);

        own.Outbound.Quit();
        // Aborting ends the session. That closes the instance context, and Quit's handler on it
        // then closes the host.
        own.Channel.Abort();

        // Closing is asynchronous, so the state is polled for at most 100 waits of 100 ms, which
        // is 10 seconds.
        for (int wait = 0; wait < 100 && host.State != CommunicationState.Closed; wait++)
            Thread.Sleep(100);
        Assert.Equal(CommunicationState.Closed, host.State);
    }
}
