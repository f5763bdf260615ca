#pragma warning disable 1591

namespace AlneDex.CertificateValidator.Client {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CertificateDriversUpdateDataContractGenerated", Namespace="http:" +
        "//www.portal.example/community/Certificatekb")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CertificateDriversUpdate))]
    public class CertificateDriversUpdateDataContractGenerated : Entity
    {
        
        private string CodeField;
        
        private string DriverField;
        
        private long IdField;
        
        private bool ManualPasswordField;
        
        private string NameField;
        
        private OperatingSystemDataContract OperatingSystemField;
        
        private System.Nullable<long> RecognizedCertificateDriversIdField;
        
        private bool UsePkcsElevenField;
        
        private int VersionNumber1Field;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Code {
            get {
                return this.CodeField;
            }
            set {
                this.CodeField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Driver {
            get {
                return this.DriverField;
            }
            set {
                this.DriverField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool ManualPassword {
            get {
                return this.ManualPasswordField;
            }
            set {
                this.ManualPasswordField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public OperatingSystemDataContract OperatingSystem {
            get {
                return this.OperatingSystemField;
            }
            set {
                this.OperatingSystemField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> RecognizedCertificateDriversId {
            get {
                return this.RecognizedCertificateDriversIdField;
            }
            set {
                this.RecognizedCertificateDriversIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool UsePkcsEleven {
            get {
                return this.UsePkcsElevenField;
            }
            set {
                this.UsePkcsElevenField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true, Name="VersionNumber")]
        public int VersionNumber1 {
            get {
                return this.VersionNumber1Field;
            }
            set {
                this.VersionNumber1Field = value;
            }
        }
    }
}

#pragma warning restore 1591
