namespace Rendario.Stitching.ServiceClient {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="OptimizationResults", Namespace="http://schemas.datacontract.org/2004/07/Rendario.Stitching.ServiceInterfaces")]
    public class OptimizationResults : Rendario.Stitching.ServiceClient.ServiceResults {
        
        private Rendario.Stitching.Types.TileRegistrationCollection RegistrationsField;
        
        private Rendario.Stitching.Types.TileSet TileSetField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Rendario.Stitching.Types.TileRegistrationCollection Registrations {
            get {
                return this.RegistrationsField;
            }
            set {
                this.RegistrationsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Rendario.Stitching.Types.TileSet TileSet {
            get {
                return this.TileSetField;
            }
            set {
                this.TileSetField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Color", Namespace="http://schemas.datacontract.org/2004/07/System.Windows.Media")]
    public struct Color : System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private byte AField;
        
        private byte BField;
        
        private byte GField;
        
        private byte RField;
        
        private float ScAField;
        
        private float ScBField;
        
        private float ScGField;
        
        private float ScRField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte A {
            get {
                return this.AField;
            }
            set {
                this.AField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte B {
            get {
                return this.BField;
            }
            set {
                this.BField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte G {
            get {
                return this.GField;
            }
            set {
                this.GField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte R {
            get {
                return this.RField;
            }
            set {
                this.RField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public float ScA {
            get {
                return this.ScAField;
            }
            set {
                this.ScAField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public float ScB {
            get {
                return this.ScBField;
            }
            set {
                this.ScBField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public float ScG {
            get {
                return this.ScGField;
            }
            set {
                this.ScGField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public float ScR {
            get {
                return this.ScRField;
            }
            set {
                this.ScRField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ImageStitchingResults", Namespace="http://schemas.datacontract.org/2004/07/Rendario.Stitching.ServiceInterfaces")]
    public class ImageStitchingResults : Rendario.Stitching.ServiceClient.ServiceResults {
        
        private string[] MultiTargetFilenamesField;
        
        private bool SuccessField;
        
        private string TargetFilenameField;
        
        private int TargetImageHeightField;
        
        private int TargetImageWidthField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string[] MultiTargetFilenames {
            get {
                return this.MultiTargetFilenamesField;
            }
            set {
                this.MultiTargetFilenamesField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Success {
            get {
                return this.SuccessField;
            }
            set {
                this.SuccessField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TargetFilename {
            get {
                return this.TargetFilenameField;
            }
            set {
                this.TargetFilenameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TargetImageHeight {
            get {
                return this.TargetImageHeightField;
            }
            set {
                this.TargetImageHeightField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TargetImageWidth {
            get {
                return this.TargetImageWidthField;
            }
            set {
                this.TargetImageWidthField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ImageRegistrationResults", Namespace="http://schemas.datacontract.org/2004/07/Rendario.Stitching.ServiceInterfaces")]
    public class ImageRegistrationResults : Rendario.Stitching.ServiceClient.ServiceResults {
        
        private Rendario.Stitching.Types.TileRegistrationCollection RegistrationsField;
        
        private Rendario.Stitching.Types.TileSet TileSetField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Rendario.Stitching.Types.TileRegistrationCollection Registrations {
            get {
                return this.RegistrationsField;
            }
            set {
                this.RegistrationsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Rendario.Stitching.Types.TileSet TileSet {
            get {
                return this.TileSetField;
            }
            set {
                this.TileSetField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StitchingOptions", Namespace="http://schemas.datacontract.org/2004/07/Rendario.Stitching.ServiceInterfaces")]
    public class StitchingOptions : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private bool AfterManualInterventionField;
        
        private bool CalculateHistogramsField;
        
        private StitchingChannel[] ChannelsField;
        
        private System.Nullable<Size> CustomSizeField;
        
        private bool EnableBlendingField;
        
        private bool EnableCroppingField;
        
        private bool EnableScaleBarField;
        
        private bool FlattenedField;
        
        private int ImagePixelWidthField;
        
        private bool NormalizeBrightnessField;
        
        private double PhysicalHeightField;
        
        private double PhysicalWidthField;
        
        private double PixelHeightField;
        
        private double PixelWidthField;
        
        private int RealNumChannelsField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool AfterManualIntervention {
            get {
                return this.AfterManualInterventionField;
            }
            set {
                this.AfterManualInterventionField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool CalculateHistograms {
            get {
                return this.CalculateHistogramsField;
            }
            set {
                this.CalculateHistogramsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public StitchingChannel[] Channels {
            get {
                return this.ChannelsField;
            }
            set {
                this.ChannelsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<Size> CustomSize {
            get {
                return this.CustomSizeField;
            }
            set {
                this.CustomSizeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EnableBlending {
            get {
                return this.EnableBlendingField;
            }
            set {
                this.EnableBlendingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EnableCropping {
            get {
                return this.EnableCroppingField;
            }
            set {
                this.EnableCroppingField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool EnableScaleBar {
            get {
                return this.EnableScaleBarField;
            }
            set {
                this.EnableScaleBarField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Flattened {
            get {
                return this.FlattenedField;
            }
            set {
                this.FlattenedField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ImagePixelWidth {
            get {
                return this.ImagePixelWidthField;
            }
            set {
                this.ImagePixelWidthField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool NormalizeBrightness {
            get {
                return this.NormalizeBrightnessField;
            }
            set {
                this.NormalizeBrightnessField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double PhysicalHeight {
            get {
                return this.PhysicalHeightField;
            }
            set {
                this.PhysicalHeightField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double PhysicalWidth {
            get {
                return this.PhysicalWidthField;
            }
            set {
                this.PhysicalWidthField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double PixelHeight {
            get {
                return this.PixelHeightField;
            }
            set {
                this.PixelHeightField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public double PixelWidth {
            get {
                return this.PixelWidthField;
            }
            set {
                this.PixelWidthField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int RealNumChannels {
            get {
                return this.RealNumChannelsField;
            }
            set {
                this.RealNumChannelsField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="StitchingChannel", Namespace="http://schemas.datacontract.org/2004/07/Rendario.Stitching.ServiceInterfaces")]
    public class StitchingChannel : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private Rendario.Stitching.Types.ChannelParameters ChannelParametersField;
        
        private string TargetFilenameField;
        
        private Rendario.Stitching.Types.TileSetImageCover TileSetImageCoverField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Rendario.Stitching.Types.ChannelParameters ChannelParameters {
            get {
                return this.ChannelParametersField;
            }
            set {
                this.ChannelParametersField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TargetFilename {
            get {
                return this.TargetFilenameField;
            }
            set {
                this.TargetFilenameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Rendario.Stitching.Types.TileSetImageCover TileSetImageCover {
            get {
                return this.TileSetImageCoverField;
            }
            set {
                this.TileSetImageCoverField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="BorderOverlapAligner.TypeOfImageDataType", Namespace="http://schemas.datacontract.org/2004/07/Rendario.Stitching.Algorithms.Alignment")]
    public enum BorderOverlapAlignerTypeOfImageDataType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Default = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LifeScience = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RepetitiveStructures = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OpticalImage = 3,
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ServiceResults", Namespace="http://schemas.datacontract.org/2004/07/Rendario.Stitching.ServiceInterfaces")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Rendario.Stitching.ServiceClient.OptimizationResults))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Rendario.Stitching.ServiceClient.ImageStitchingResults))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Rendario.Stitching.ServiceClient.ImageRegistrationResults))]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(Rendario.Stitching.ServiceClient.PositioningResults))]
    public class ServiceResults : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PositioningResults", Namespace="http://schemas.datacontract.org/2004/07/Rendario.Stitching.ServiceInterfaces")]
    public class PositioningResults : Rendario.Stitching.ServiceClient.ServiceResults {
        
        private Rendario.Stitching.Types.TileRegistrationCollection RegistrationsField;
        
        private Rendario.Stitching.Types.TileSet TileSetField;
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Rendario.Stitching.Types.TileRegistrationCollection Registrations {
            get {
                return this.RegistrationsField;
            }
            set {
                this.RegistrationsField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Rendario.Stitching.Types.TileSet TileSet {
            get {
                return this.TileSetField;
            }
            set {
                this.TileSetField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RegistrationOptions", Namespace="http://schemas.datacontract.org/2004/07/Rendario.Stitching.ServiceInterfaces")]
    public class RegistrationOptions : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class StitchingServiceClient : System.ServiceModel.DuplexClientBase<IStitchingService>, IStitchingService {
        
        public StitchingServiceClient(System.ServiceModel.InstanceContext callbackInstance) : 
                base(callbackInstance) {
        }
        
        public StitchingServiceClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName) : 
                base(callbackInstance, endpointConfigurationName) {
        }
        
        public StitchingServiceClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName, string remoteAddress) : 
                base(callbackInstance, endpointConfigurationName, remoteAddress) {
        }
        
        public StitchingServiceClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(callbackInstance, endpointConfigurationName, remoteAddress) {
        }
        
        public StitchingServiceClient(System.ServiceModel.InstanceContext callbackInstance, System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(callbackInstance, binding, remoteAddress) {
        }
        
        public void RegisterAllImages(Rendario.Stitching.Types.TileSet tileSet, Rendario.Stitching.ServiceClient.RegistrationOptions option) {
            base.Channel.RegisterAllImages(tileSet, option);
        }
        
        public System.Threading.Tasks.Task RegisterAllImagesAsync(Rendario.Stitching.Types.TileSet tileSet, Rendario.Stitching.ServiceClient.RegistrationOptions option) {
            return base.Channel.RegisterAllImagesAsync(tileSet, option);
        }
        
        public void RegisterSingleImage(Rendario.Stitching.Types.TileSet tileSet, Rendario.Stitching.Types.TileRegistrationCollection existingRegistrations, int column, int row, Rendario.Stitching.Types.AdjacentPosition[] neighborsToRegister, Rendario.Stitching.ServiceClient.RegistrationOptions option) {
            base.Channel.RegisterSingleImage(tileSet, existingRegistrations, column, row, neighborsToRegister, option);
        }
        
        public System.Threading.Tasks.Task RegisterSingleImageAsync(Rendario.Stitching.Types.TileSet tileSet, Rendario.Stitching.Types.TileRegistrationCollection existingRegistrations, int column, int row, Rendario.Stitching.Types.AdjacentPosition[] neighborsToRegister, Rendario.Stitching.ServiceClient.RegistrationOptions option) {
            return base.Channel.RegisterSingleImageAsync(tileSet, existingRegistrations, column, row, neighborsToRegister, option);
        }
        
        public void CalculateTilePositions(Rendario.Stitching.Types.TileSet tileSet, Rendario.Stitching.Types.TileRegistrationCollection registrations, Rendario.Stitching.ServiceClient.OptimizationOptions options) {
            base.Channel.CalculateTilePositions(tileSet, registrations, options);
        }
        
        public System.Threading.Tasks.Task CalculateTilePositionsAsync(Rendario.Stitching.Types.TileSet tileSet, Rendario.Stitching.Types.TileRegistrationCollection registrations, Rendario.Stitching.ServiceClient.OptimizationOptions options) {
            return base.Channel.CalculateTilePositionsAsync(tileSet, registrations, options);
        }
        
        public void OptimizeTileSet(Rendario.Stitching.Types.TileSet tileSet, Rendario.Stitching.Types.TileRegistrationCollection registrations, int numberOfPasses) {
            base.Channel.OptimizeTileSet(tileSet, registrations, numberOfPasses);
        }
        
        public System.Threading.Tasks.Task OptimizeTileSetAsync(Rendario.Stitching.Types.TileSet tileSet, Rendario.Stitching.Types.TileRegistrationCollection registrations, int numberOfPasses) {
            return base.Channel.OptimizeTileSetAsync(tileSet, registrations, numberOfPasses);
        }
        
        public void StitchImages(Rendario.Stitching.Types.TileSet tileSet, Rendario.Stitching.Types.TileRegistrationCollection registrations, Rendario.Stitching.Types.StitchedFileFormat targetFormat, Rendario.Stitching.ServiceClient.StitchingOptions options) {
            base.Channel.StitchImages(tileSet, registrations, targetFormat, options);
        }
        
        public System.Threading.Tasks.Task StitchImagesAsync(Rendario.Stitching.Types.TileSet tileSet, Rendario.Stitching.Types.TileRegistrationCollection registrations, Rendario.Stitching.Types.StitchedFileFormat targetFormat, Rendario.Stitching.ServiceClient.StitchingOptions options) {
            return base.Channel.StitchImagesAsync(tileSet, registrations, targetFormat, options);
        }
        
        public void AbortCurrentOperation() {
            base.Channel.AbortCurrentOperation();
        }
        
        public System.Threading.Tasks.Task AbortCurrentOperationAsync() {
            return base.Channel.AbortCurrentOperationAsync();
        }
        
        public bool Ping() {
            return base.Channel.Ping();
        }
        
        public System.Threading.Tasks.Task<bool> PingAsync() {
            return base.Channel.PingAsync();
        }
        
        public void InitLogging(string logPath, string logNameSpec) {
            base.Channel.InitLogging(logPath, logNameSpec);
        }
        
        public System.Threading.Tasks.Task InitLoggingAsync(string logPath, string logNameSpec) {
            return base.Channel.InitLoggingAsync(logPath, logNameSpec);
        }
        
        public void SetLogLocation(string logPath) {
            base.Channel.SetLogLocation(logPath);
        }
        
        public System.Threading.Tasks.Task SetLogLocationAsync(string logPath) {
            return base.Channel.SetLogLocationAsync(logPath);
        }
        
        public void Quit() {
            base.Channel.Quit();
        }
        
        public System.Threading.Tasks.Task QuitAsync() {
            return base.Channel.QuitAsync();
        }
    }
}
