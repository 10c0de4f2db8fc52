/*
 * Declares one handler per service callback, so that CallbackSink can forward notifications to
 * StitchingServiceProxy, which implements it, without exposing the WCF callback contract.
 */
namespace Rendario.Stitching.ServiceClient;

public interface IStitchingEvents
{
    void OnProgressChanged(int progressPercentage, string statusMessage);
    void OnStateChanged(StitchManagerState state, string lastException, string statusMessage);
    void OnRegistrationCompleted(ImageRegistrationResults results);
    void OnPositionCalculationsCompleted(PositioningResults results);
    void OnOptimizationCompleted(OptimizationResults results);
    void OnStitchingCompleted(ImageStitchingResults results);
}
