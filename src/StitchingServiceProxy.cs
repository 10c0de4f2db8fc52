/*
 * Builds a duplex named-pipe connection to the stitching service and turns its callbacks into .NET
 * events. The constructor wires a CallbackSink back to this object, so service notifications
 * arrive through the IStitchingEvents methods. Those methods wrap their arguments in the nested
 * event-args classes and raise the matching event. Requests go out through Outbound, while Channel
 * exposes the same client for opening, closing and fault handling.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Rendario.Stitching.Types;

namespace Rendario.Stitching.ServiceClient;

public class StitchingServiceProxy : IStitchingServiceProxy, IStitchingEvents
{
    private readonly StitchingServiceClient outbound;

    public IStitchingService Outbound => outbound;
    public ICommunicationObject Channel => outbound;

    public StitchingServiceProxy(string remoteAddress)
    {
        // The sink is created before outbound is assigned; it only stores this reference, so
        // callbacks reach this object once the client below is built and opened.
        var sink = new CallbackSink(this);

        Binding? myBinding;
        if (remoteAddress.StartsWith("net.pipe:"))
            myBinding = new NetNamedPipeBinding
            {
                MaxReceivedMessageSize = int.MaxValue,
            };
        else
            throw new ArgumentException("Unsupported binding", nameof(remoteAddress));

        outbound = new StitchingServiceClient(new InstanceContext(sink), myBinding, new EndpointAddress(remoteAddress));

        // When credentials exist, this lets the service impersonate the caller's Windows identity.
        if (outbound.ClientCredentials != null)
            outbound.ClientCredentials.Windows.AllowedImpersonationLevel = System.Security.Principal.TokenImpersonationLevel.Impersonation;

        // Raises the object-graph limit for callbacks, whose result payloads can hold many
        // registrations; this step is skipped when the endpoint carries no such behavior.
        CallbackBehaviorAttribute behavior = outbound.Endpoint.Behaviors.Find<CallbackBehaviorAttribute>();
        if (behavior != null)
            behavior.MaxItemsInObjectGraph = int.MaxValue;
    }

    /// <summary>
    /// Each handler below raises its event only when a subscriber exists; with no subscriber, the
    /// notification is dropped.
    /// </summary>
    void IStitchingEvents.OnProgressChanged(int progressPercentage, string statusMessage)
    {
        ProgressChanged?.Invoke(this, new ProgressChangedEventArgs
        {
            ProgressPercentage = progressPercentage,
            StatusMessage = statusMessage,
        });
    }

    void IStitchingEvents.OnStateChanged(StitchManagerState state, string lastException, string statusMessage)
    {
        StateChanged?.Invoke(this, new StateChangedEventArgs
        {
            State = state,
            LastException = lastException,
            StatusMessage = statusMessage,
        });
    }

    void IStitchingEvents.OnRegistrationCompleted(ImageRegistrationResults results)
    {
        RegistrationCompleted?.Invoke(this, new RegistrationCompletedEventArgs
        {
            Results = results
        });
    }

    void IStitchingEvents.OnPositionCalculationsCompleted(PositioningResults results)
    {
        PositionCalculationsCompleted?.Invoke(this, new PositionCalculationsCompletedEventArgs
        {
            Results = results
        });
    }

    void IStitchingEvents.OnOptimizationCompleted(OptimizationResults results)
    {
        OptimizationCompleted?.Invoke(this, new OptimizationCompletedEventArgs
        {
            Results = results
        });
    }

    void IStitchingEvents.OnStitchingCompleted(ImageStitchingResults results)
    {
        StitchingCompleted?.Invoke(this, new StitchingCompletedEventArgs
        {
            Results = results
        });
    }

    public event EventHandler<ProgressChangedEventArgs>? ProgressChanged;
    public event EventHandler<StateChangedEventArgs>? StateChanged;
    public event EventHandler<RegistrationCompletedEventArgs>? RegistrationCompleted;
    public event EventHandler<StitchingCompletedEventArgs>? StitchingCompleted;
    public event EventHandler<PositionCalculationsCompletedEventArgs>? PositionCalculationsCompleted;
    public event EventHandler<OptimizationCompletedEventArgs>? OptimizationCompleted;

    #region event arg classes
    /// <summary>
    /// These classes carry the callback arguments unchanged through plain setters; a Results
    /// property is null if the service passed null.
    /// </summary>
    public class ProgressChangedEventArgs : EventArgs
    {
        public int ProgressPercentage { get; set; }
        public string? StatusMessage { get; set; }
    }
    public class StateChangedEventArgs : EventArgs
    {
        public StitchManagerState State { get; set; }
        public string? LastException { get; set; }
        public string? StatusMessage { get; set; }
    }
    public class RegistrationCompletedEventArgs : EventArgs
    {
        public ImageRegistrationResults? Results { get; set; }
    }
    public class PositionCalculationsCompletedEventArgs : EventArgs
    {
        public PositioningResults? Results { get; set; }
    }
    public class OptimizationCompletedEventArgs : EventArgs
    {
        public OptimizationResults? Results { get; set; }
    }
    public class StitchingCompletedEventArgs : EventArgs
    {
        public ImageStitchingResults? Results { get; set; }
    }
    #endregion
}
