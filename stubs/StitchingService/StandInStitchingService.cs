// A plain stand-in for the stitching service: it answers each operation through the caller's
// callback channel from the operation's arguments alone, and reads or writes no image.
using System;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.Threading.Tasks;
using Rendario.Stitching.ServiceClient;
using Rendario.Stitching.Types;

namespace Rendario.Stitching.StandIn;

[ServiceBehavior(InstanceContextMode = InstanceContextMode.PerSession)]
public class StandInStitchingService : IStitchingService
{
    private string? logPath;
    private string? logNameSpec;

    private static IStitchingServiceCallback Callback =>
        OperationContext.Current.GetCallbackChannel<IStitchingServiceCallback>();

    private void Log(string operation, TileSet? tileSet = null)
    {
        if (logPath == null || logNameSpec == null)
            return;
        Directory.CreateDirectory(logPath);
        string grid = tileSet == null ? "" : $" {tileSet.Columns}x{tileSet.Rows}";
        File.AppendAllText(Path.Combine(logPath, logNameSpec), operation + grid + Environment.NewLine);
    }

    public void RegisterAllImages(TileSet tileSet, RegistrationOptions option)
    {
        Log(nameof(RegisterAllImages), tileSet);
        var callback = Callback;
        callback.StateChanged(StitchManagerState.Registering, null!, "Registering all images");
        var registrations = new TileRegistrationCollection();
        int tiles = tileSet.Columns * tileSet.Rows;
        for (int i = 0; i < tiles; i++)
        {
            int column = i % tileSet.Columns, row = i / tileSet.Columns;
            if (column > 0)
                registrations.Add(new TileRegistration { Column = column, Row = row, Neighbor = AdjacentPosition.Left });
            if (row > 0)
                registrations.Add(new TileRegistration { Column = column, Row = row, Neighbor = AdjacentPosition.Top });
            callback.ProgressChanged(100 * (i + 1) / tiles, $"Registered tile {column},{row}");
        }
        callback.RegistrationCompleted(new ImageRegistrationResults { TileSet = tileSet, Registrations = registrations });
        callback.StateChanged(StitchManagerState.Idle, null!, "Registration completed");
    }

    public void RegisterSingleImage(TileSet tileSet, TileRegistrationCollection existingRegistrations, int column, int row, AdjacentPosition[] neighborsToRegister, RegistrationOptions option)
    {
        Log(nameof(RegisterSingleImage), tileSet);
        var registrations = new TileRegistrationCollection();
        registrations.AddRange(existingRegistrations);
        foreach (var neighbor in neighborsToRegister)
        {
            bool inside = neighbor switch
            {
                AdjacentPosition.Left => column > 0,
                AdjacentPosition.Top => row > 0,
                AdjacentPosition.Right => column < tileSet.Columns - 1,
                _ => row < tileSet.Rows - 1,
            };
            if (inside)
                registrations.Add(new TileRegistration { Column = column, Row = row, Neighbor = neighbor });
        }
        Callback.RegistrationCompleted(new ImageRegistrationResults { TileSet = tileSet, Registrations = registrations });
    }

    public void CalculateTilePositions(TileSet tileSet, TileRegistrationCollection registrations, OptimizationOptions options)
    {
        Log(nameof(CalculateTilePositions), tileSet);
        Callback.PositionCalculationCompleted(new PositioningResults { TileSet = tileSet, Registrations = registrations });
    }

    public void OptimizeTileSet(TileSet tileSet, TileRegistrationCollection registrations, int numberOfPasses)
    {
        Log(nameof(OptimizeTileSet), tileSet);
        var callback = Callback;
        callback.StateChanged(StitchManagerState.Optimizing, null!, "Optimizing tile set");
        for (int pass = 1; pass <= numberOfPasses; pass++)
            callback.ProgressChanged(100 * pass / numberOfPasses, $"Optimization pass {pass} of {numberOfPasses}");
        callback.OptimizationCompleted(new OptimizationResults { TileSet = tileSet, Registrations = registrations });
        callback.StateChanged(StitchManagerState.Idle, null!, "Optimization completed");
    }

    public void StitchImages(TileSet tileSet, TileRegistrationCollection registrations, StitchedFileFormat targetFormat, StitchingOptions options)
    {
        Log(nameof(StitchImages), tileSet);
        var callback = Callback;
        callback.StateChanged(StitchManagerState.Stitching, null!, $"Stitching to {targetFormat}");
        var channels = options.Channels ?? new StitchingChannel[0];
        var size = options.CustomSize ?? new Size
        {
            width = (int)(options.PhysicalWidth / options.PixelWidth),
            height = (int)(options.PhysicalHeight / options.PixelHeight),
        };
        callback.StitchingCompleted(new ImageStitchingResults
        {
            Success = channels.Length > 0,
            TargetFilename = channels.FirstOrDefault()?.TargetFilename!,
            MultiTargetFilenames = channels.Select(channel => channel.TargetFilename).ToArray(),
            TargetImageWidth = size.width,
            TargetImageHeight = size.height,
        });
        callback.StateChanged(StitchManagerState.Idle, null!, "Stitching completed");
    }

    public void AbortCurrentOperation()
    {
        Log(nameof(AbortCurrentOperation));
        Callback.StateChanged(StitchManagerState.Idle, null!, "Current operation aborted");
    }

    public bool Ping()
    {
        Log(nameof(Ping));
        return true;
    }

    public void InitLogging(string logPath, string logNameSpec)
    {
        this.logPath = logPath;
        this.logNameSpec = logNameSpec;
        Log(nameof(InitLogging));
    }

    public void SetLogLocation(string logPath)
    {
        this.logPath = logPath;
        Log(nameof(SetLogLocation));
    }

    public void Quit()
    {
        Log(nameof(Quit));
        var host = OperationContext.Current.Host;
        // Mono's host does not wait for this call's reply as it closes, so it closes once the
        // caller has ended its session.
        OperationContext.Current.InstanceContext.Closed += (sender, e) => host.Close();
    }

    // The Task forms run the sync ones on the calling thread, where OperationContext.Current is set.
    private static Task Completed(Action operation)
    {
        operation();
        return Task.CompletedTask;
    }

    public Task RegisterAllImagesAsync(TileSet tileSet, RegistrationOptions option) =>
        Completed(() => RegisterAllImages(tileSet, option));

    public Task RegisterSingleImageAsync(TileSet tileSet, TileRegistrationCollection existingRegistrations, int column, int row, AdjacentPosition[] neighborsToRegister, RegistrationOptions option) =>
        Completed(() => RegisterSingleImage(tileSet, existingRegistrations, column, row, neighborsToRegister, option));

    public Task CalculateTilePositionsAsync(TileSet tileSet, TileRegistrationCollection registrations, OptimizationOptions options) =>
        Completed(() => CalculateTilePositions(tileSet, registrations, options));

    public Task OptimizeTileSetAsync(TileSet tileSet, TileRegistrationCollection registrations, int numberOfPasses) =>
        Completed(() => OptimizeTileSet(tileSet, registrations, numberOfPasses));

    public Task StitchImagesAsync(TileSet tileSet, TileRegistrationCollection registrations, StitchedFileFormat targetFormat, StitchingOptions options) =>
        Completed(() => StitchImages(tileSet, registrations, targetFormat, options));

    public Task AbortCurrentOperationAsync() => Completed(AbortCurrentOperation);

    public Task<bool> PingAsync() => Task.FromResult(Ping());

    public Task InitLoggingAsync(string logPath, string logNameSpec) => Completed(() => InitLogging(logPath, logNameSpec));

    public Task SetLogLocationAsync(string logPath) => Completed(() => SetLogLocation(logPath));

    public Task QuitAsync() => Completed(Quit);
}
