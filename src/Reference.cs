namespace Rendario.Stitching.ServiceClient {
#pragma warning disable // Disable all warnings
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Rectangle", Namespace="http://schemas.datacontract.org/2004/07/System.Drawing")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public struct Rectangle : System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int heightField;
        
        private int widthField;
        
        private int xField;
        
        private int yField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int x {
            get {
                return this.xField;
            }
            set {
                this.xField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int y {
            get {
                return this.yField;
            }
            set {
                this.yField = value;
            }
        }
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Size", Namespace="http://schemas.datacontract.org/2004/07/System.Drawing")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public struct Size : System.Runtime.Serialization.IExtensibleDataObject {
        
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int heightField;
        
        private int widthField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int height {
            get {
                return this.heightField;
            }
            set {
                this.heightField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int width {
            get {
                return this.widthField;
            }
            set {
                this.widthField = value;
            }
        }
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PixelFormat", Namespace="http://schemas.datacontract.org/2004/07/System.Drawing.Imaging")]
    public enum PixelFormat {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Indexed = 65536,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Gdi = 131072,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Alpha = 262144,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        PAlpha = 524288,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Extended = 1048576,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Canonical = 2097152,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Undefined = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DontCare = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Format1bppIndexed = 196865,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Format4bppIndexed = 197634,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Format8bppIndexed = 198659,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Format16bppGrayScale = 1052676,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Format16bppRgb555 = 135173,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Format16bppRgb565 = 135174,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Format16bppArgb1555 = 397319,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Format24bppRgb = 137224,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Format32bppRgb = 139273,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Format32bppArgb = 2498570,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Format32bppPArgb = 925707,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Format48bppRgb = 1060876,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Format64bppArgb = 3424269,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Format64bppPArgb = 1851406,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Max = 15,
    }
#pragma warning restore
}
