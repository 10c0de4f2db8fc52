// Does a host's part: makes a StitchingServiceProxy, prints the service's callbacks as they arrive
// and sends each operation in turn with the tile set of the grid given.
using System;
using System.IO;
using Rendario.Stitching.ServiceClient;
using Rendario.Stitching.StandIn;
using Rendario.Stitching.Types;

namespace Rendario.Stitching.Example;

public static class Program
{
    public static int Main(string[] args)
    {
        // Exactly four arguments are needed. Any other count prints the usage and exits with 2,
        // which keeps it apart from the 1 used for a refused address.
        if (args.Length != 4)
        {
            Console.Error.WriteLine("usage: StitchingExample.exe <service address> <stand-in's net.tcp address> <columns> <rows>");
            return 2;
        }
        StitchingServiceProxy proxy;
        try
        {
            // The constructor throws ArgumentException for an address that is not net.pipe, as
            // StitchingServiceProxyTests checks. Its message is then printed and the program exits
            // with 1 before any channel is used.
            proxy = new StitchingServiceProxy(args[0]);
        }
        catch (ArgumentException e)
        {
            Console.WriteLine(e.Message);
            return 1;
        }
        // Redirect replaces the channel's binding with net.tcp and its address with the second
        // argument, so it has to run before the first call through Outbound; after it, the
        // net.pipe address given first no longer decides where calls go.
        StandInEndpoint.Redirect(proxy, args[1]);

        var tileSet = new TileSet { Columns = int.Parse(args[2]), Rows = int.Parse(args[3]) };
        // Starts empty and is replaced by the RegistrationCompleted handler. Arguments are read
        // when each call is made, so RegisterSingleImage gets the set that RegisterAllImages
        // returned. The three later calls get the set that RegisterSingleImage returned, provided
        // each callback arrives before its call returns.
        var registrations = new TileRegistrationCollection();
        proxy.ProgressChanged += (sender, e) => Console.WriteLine($"  ProgressChanged {e.ProgressPercentage}%: {e.StatusMessage}");
        proxy.StateChanged += (sender, e) => Console.WriteLine($"  StateChanged {e.State}: {e.StatusMessage}");
        proxy.RegistrationCompleted += (sender, e) =>
        {
            registrations = e.Results!.Registrations;
            Console.WriteLine($"  RegistrationCompleted: {Grid(e.Results.TileSet)}, {registrations.Count} registrations");
        };
        proxy.PositionCalculationsCompleted += (sender, e) =>
            Console.WriteLine($"  PositionCalculationsCompleted: {Grid(e.Results!.TileSet)}, {e.Results.Registrations.Count} registrations");
        proxy.OptimizationCompleted += (sender, e) =>
            Console.WriteLine($"  OptimizationCompleted: {Grid(e.Results!.TileSet)}, {e.Results.Registrations.Count} registrations");
        proxy.StitchingCompleted += (sender, e) =>
            Console.WriteLine($"  StitchingCompleted: success {e.Results!.Success}, {e.Results.TargetFilename}, {e.Results.TargetImageWidth}x{e.Results.TargetImageHeight}");

        IStitchingService service = proxy.Outbound;
        string folder = Path.Combine(Path.GetTempPath(), "StitchingExample");
        Console.WriteLine($"Ping: {service.Ping()}");
        Console.WriteLine($"InitLogging to {folder}");
        service.InitLogging(folder, "stitching.log");
        Console.WriteLine("RegisterAllImages");
        service.RegisterAllImages(tileSet, new RegistrationOptions());
        // Integer division picks the middle tile: a 3x2 grid gives column 1, row 1, and a 4x4 grid
        // gives 2,2.
        int column = tileSet.Columns / 2, row = tileSet.Rows / 2;
        Console.WriteLine($"RegisterSingleImage {column},{row} with its four neighbours");
        service.RegisterSingleImage(tileSet, registrations, column, row,
            new[] { AdjacentPosition.Left, AdjacentPosition.Top, AdjacentPosition.Right, AdjacentPosition.Bottom }, new RegistrationOptions());
        Console.WriteLine("CalculateTilePositions");
        service.CalculateTilePositions(tileSet, registrations, OptimizationOptions.AllTiles);
        Console.WriteLine("OptimizeTileSet, two passes");
        service.OptimizeTileSet(tileSet, registrations, 2);
        Console.WriteLine("StitchImages to PNG");
        // Asks for 512 pixels per tile, so a 3x2 grid asks for 1536x1024. The PNG path lies in the
        // same folder as the log.
        service.StitchImages(tileSet, registrations, StitchedFileFormat.Png, new StitchingOptions
        {
            Channels = new[] { new StitchingChannel { TargetFilename = Path.Combine(folder, "stitched.png") } },
            CustomSize = new Size { width = tileSet.Columns * 512, height = tileSet.Rows * 512 },
        });
        Console.WriteLine("AbortCurrentOperation");
        service.AbortCurrentOperation();
        Console.WriteLine("Quit");
        // StandInStitchingService closes its host once this session ends, and the Close or Abort
        // below is what ends it.
        service.Quit();
        // Mono's duplex client never completes Close (it waits for a receive loop that does not
        // signal its end), so the channel is closed with a short timeout and aborted past it.
        try
        {
            proxy.Channel.Close(TimeSpan.FromSeconds(1));
        }
        catch (TimeoutException)
        {
            proxy.Channel.Abort();
        }
        return 0;
    }

    /// <summary>
    /// Formats a grid as, for example, "3x2 tiles" for the callback lines.
    /// </summary>
    private static string Grid(TileSet tileSet) => $"{tileSet.Columns}x{tileSet.Rows} tiles";
}
