/*
 * Receives the stitching service's duplex callbacks and hands each one, with its arguments
 * unchanged, to an IStitchingEvents target given at construction. The sink keeps no state beyond
 * that target, so what a callback does depends entirely on the target's implementation.
 */
using System.ServiceModel;
using Rendario.Stitching.Types;
namespace Rendario.Stitching.ServiceClient;

internal class CallbackSink : IStitchingServiceCallback
{
    private readonly IStitchingEvents events;

    public CallbackSink(IStitchingEvents events)
    {
        this.events = events;
    }

    void IStitchingServiceCallback.ProgressChanged(int progressPercentage, string statusMessage)
    {
        events.OnProgressChanged(progressPercentage, statusMessage);
    }

    void IStitchingServiceCallback.StateChanged(StitchManagerState state, string lastException, string statusMessage)
    {
        events.OnStateChanged(state, lastException, statusMessage);
    }

    void IStitchingServiceCallback.RegistrationCompleted(ImageRegistrationResults results)
    {
        events.OnRegistrationCompleted(results);
    }

    /// <summary>
    /// The service's singular PositionCalculationCompleted maps onto the plural
    /// OnPositionCalculationsCompleted, so search for both names when tracing this path.
    /// </summary>
    void IStitchingServiceCallback.PositionCalculationCompleted(PositioningResults results)
    {
        events.OnPositionCalculationsCompleted(results);
    }

    void IStitchingServiceCallback.OptimizationCompleted(OptimizationResults results)
    {
        events.OnOptimizationCompleted(results);
    }

    void IStitchingServiceCallback.StitchingCompleted(ImageStitchingResults results)
    {
        events.OnStitchingCompleted(results);
    }
}
