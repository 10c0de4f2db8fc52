namespace Rendario.Stitching.ServiceClient {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OptimizationOptions", Namespace="http://schemas.datacontract.org/2004/07/Rendario.Stitching.ServiceInterfaces")]
    public enum OptimizationOptions : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AllTiles = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InvalidPositionsOnly = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StitchManagerState", Namespace="http://schemas.datacontract.org/2004/07/Rendario.Stitching.Algorithms")]
    public enum StitchManagerState : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Idle = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Registering = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Optimizing = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Stitching = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = 4,
    }
}

namespace Rendario.Stitching.ServiceClient
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.vendor.example/Rendario.Stitching", ConfigurationName="Rendario.Stitching.ServiceClient.IStitchingService", CallbackContract=typeof(Rendario.Stitching.ServiceClient.IStitchingServiceCallback))]
    public interface IStitchingService
    {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/Rendario.Stitching/IStitchingService/RegisterAllImages", ReplyAction="http://www.vendor.example/Rendario.Stitching/IStitchingService/RegisterAllImagesResponse")]
        void RegisterAllImages(Rendario.Stitching.Types.TileSet tileSet, Rendario.Stitching.ServiceClient.RegistrationOptions option);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/Rendario.Stitching/IStitchingService/RegisterAllImages", ReplyAction="http://www.vendor.example/Rendario.Stitching/IStitchingService/RegisterAllImagesResponse")]
        System.Threading.Tasks.Task RegisterAllImagesAsync(Rendario.Stitching.Types.TileSet tileSet, Rendario.Stitching.ServiceClient.RegistrationOptions option);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/Rendario.Stitching/IStitchingService/RegisterSingleImage", ReplyAction="http://www.vendor.example/Rendario.Stitching/IStitchingService/RegisterSingleImageResponse")]
        void RegisterSingleImage(Rendario.Stitching.Types.TileSet tileSet, Rendario.Stitching.Types.TileRegistrationCollection existingRegistrations, int column, int row, Rendario.Stitching.Types.AdjacentPosition[] neighborsToRegister, Rendario.Stitching.ServiceClient.RegistrationOptions option);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/Rendario.Stitching/IStitchingService/RegisterSingleImage", ReplyAction="http://www.vendor.example/Rendario.Stitching/IStitchingService/RegisterSingleImageResponse")]
        System.Threading.Tasks.Task RegisterSingleImageAsync(Rendario.Stitching.Types.TileSet tileSet, Rendario.Stitching.Types.TileRegistrationCollection existingRegistrations, int column, int row, Rendario.Stitching.Types.AdjacentPosition[] neighborsToRegister, Rendario.Stitching.ServiceClient.RegistrationOptions option);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/Rendario.Stitching/IStitchingService/CalculateTilePositions", ReplyAction="http://www.vendor.example/Rendario.Stitching/IStitchingService/CalculateTilePositionsResponse")]
        void CalculateTilePositions(Rendario.Stitching.Types.TileSet tileSet, Rendario.Stitching.Types.TileRegistrationCollection registrations, Rendario.Stitching.ServiceClient.OptimizationOptions options);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/Rendario.Stitching/IStitchingService/CalculateTilePositions", ReplyAction="http://www.vendor.example/Rendario.Stitching/IStitchingService/CalculateTilePositionsResponse")]
        System.Threading.Tasks.Task CalculateTilePositionsAsync(Rendario.Stitching.Types.TileSet tileSet, Rendario.Stitching.Types.TileRegistrationCollection registrations, Rendario.Stitching.ServiceClient.OptimizationOptions options);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/Rendario.Stitching/IStitchingService/OptimizeTileSet", ReplyAction="http://www.vendor.example/Rendario.Stitching/IStitchingService/OptimizeTileSetResponse")]
        void OptimizeTileSet(Rendario.Stitching.Types.TileSet tileSet, Rendario.Stitching.Types.TileRegistrationCollection registrations, int numberOfPasses);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/Rendario.Stitching/IStitchingService/OptimizeTileSet", ReplyAction="http://www.vendor.example/Rendario.Stitching/IStitchingService/OptimizeTileSetResponse")]
        System.Threading.Tasks.Task OptimizeTileSetAsync(Rendario.Stitching.Types.TileSet tileSet, Rendario.Stitching.Types.TileRegistrationCollection registrations, int numberOfPasses);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/Rendario.Stitching/IStitchingService/StitchImages", ReplyAction="http://www.vendor.example/Rendario.Stitching/IStitchingService/StitchImagesResponse")]
        void StitchImages(Rendario.Stitching.Types.TileSet tileSet, Rendario.Stitching.Types.TileRegistrationCollection registrations, Rendario.Stitching.Types.StitchedFileFormat targetFormat, Rendario.Stitching.ServiceClient.StitchingOptions options);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/Rendario.Stitching/IStitchingService/StitchImages", ReplyAction="http://www.vendor.example/Rendario.Stitching/IStitchingService/StitchImagesResponse")]
        System.Threading.Tasks.Task StitchImagesAsync(Rendario.Stitching.Types.TileSet tileSet, Rendario.Stitching.Types.TileRegistrationCollection registrations, Rendario.Stitching.Types.StitchedFileFormat targetFormat, Rendario.Stitching.ServiceClient.StitchingOptions options);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/Rendario.Stitching/IStitchingService/AbortCurrentOperation", ReplyAction="http://www.vendor.example/Rendario.Stitching/IStitchingService/AbortCurrentOperationResponse")]
        void AbortCurrentOperation();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/Rendario.Stitching/IStitchingService/AbortCurrentOperation", ReplyAction="http://www.vendor.example/Rendario.Stitching/IStitchingService/AbortCurrentOperationResponse")]
        System.Threading.Tasks.Task AbortCurrentOperationAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/Rendario.Stitching/IStitchingService/Ping", ReplyAction="http://www.vendor.example/Rendario.Stitching/IStitchingService/PingResponse")]
        bool Ping();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/Rendario.Stitching/IStitchingService/Ping", ReplyAction="http://www.vendor.example/Rendario.Stitching/IStitchingService/PingResponse")]
        System.Threading.Tasks.Task<bool> PingAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/Rendario.Stitching/IStitchingService/InitLogging", ReplyAction="http://www.vendor.example/Rendario.Stitching/IStitchingService/InitLoggingResponse")]
        void InitLogging(string logPath, string logNameSpec);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/Rendario.Stitching/IStitchingService/InitLogging", ReplyAction="http://www.vendor.example/Rendario.Stitching/IStitchingService/InitLoggingResponse")]
        System.Threading.Tasks.Task InitLoggingAsync(string logPath, string logNameSpec);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/Rendario.Stitching/IStitchingService/SetLogLocation", ReplyAction="http://www.vendor.example/Rendario.Stitching/IStitchingService/SetLogLocationResponse")]
        void SetLogLocation(string logPath);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/Rendario.Stitching/IStitchingService/SetLogLocation", ReplyAction="http://www.vendor.example/Rendario.Stitching/IStitchingService/SetLogLocationResponse")]
        System.Threading.Tasks.Task SetLogLocationAsync(string logPath);

        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/Rendario.Stitching/IStitchingService/Quit", ReplyAction="http://www.vendor.example/Rendario.Stitching/IStitchingService/QuitResponse")]
        void Quit();

        [System.ServiceModel.OperationContractAttribute(Action="http://www.vendor.example/Rendario.Stitching/IStitchingService/Quit", ReplyAction="http://www.vendor.example/Rendario.Stitching/IStitchingService/QuitResponse")]
        System.Threading.Tasks.Task QuitAsync();
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IStitchingServiceCallback
    {
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.vendor.example/Rendario.Stitching/IStitchingService/ProgressChanged")]
        void ProgressChanged(int progressPercentage, string statusMessage);

        [System.ServiceModel.OperationContractAttribute(IsOneWay = true, Action = "http://www.vendor.example/Rendario.Stitching/IStitchingService/StateChanged")]
        void StateChanged(StitchManagerState state, string lastException, string statusMessage);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.vendor.example/Rendario.Stitching/IStitchingService/RegistrationCompleted")]
        void RegistrationCompleted(Rendario.Stitching.ServiceClient.ImageRegistrationResults results);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.vendor.example/Rendario.Stitching/IStitchingService/PositionCalculationCompleted")]
        void PositionCalculationCompleted(Rendario.Stitching.ServiceClient.PositioningResults results);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.vendor.example/Rendario.Stitching/IStitchingService/OptimizationCompleted")]
        void OptimizationCompleted(Rendario.Stitching.ServiceClient.OptimizationResults results);
        
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://www.vendor.example/Rendario.Stitching/IStitchingService/StitchingCompleted")]
        void StitchingCompleted(Rendario.Stitching.ServiceClient.ImageStitchingResults results);
    }
    
    /// <summary>
    /// Convenience interface combining the stitching service and the channel for that service
    /// </summary>
    public interface IStitchingServiceProxy
    {
        IStitchingService Outbound { get; }
        System.ServiceModel.ICommunicationObject Channel { get; }

        event System.EventHandler<StitchingServiceProxy.ProgressChangedEventArgs> ProgressChanged;
        event System.EventHandler<StitchingServiceProxy.StateChangedEventArgs> StateChanged;
        event System.EventHandler<StitchingServiceProxy.RegistrationCompletedEventArgs> RegistrationCompleted;
        event System.EventHandler<StitchingServiceProxy.StitchingCompletedEventArgs> StitchingCompleted;
        event System.EventHandler<StitchingServiceProxy.PositionCalculationsCompletedEventArgs> PositionCalculationsCompleted;
        event System.EventHandler<StitchingServiceProxy.OptimizationCompletedEventArgs> OptimizationCompleted;
    }
}
