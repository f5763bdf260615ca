namespace AlneDex.Community.EldeDex {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GeneratedCertificate", Namespace="http://schemas.datacontract.org/2004/07/EldeDex.Services.EldeDexService")]
    [System.SerializableAttribute()]
    public partial class GeneratedCertificate : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private long CertificateIdField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private byte[] CertificateDataField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ErrorField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string SerialNumberField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private string ThumbprintField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool ValidField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime ValidFromField;
        
        [global::System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime ValidToField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long CertificateId {
            get {
                return this.CertificateIdField;
            }
            set {
                if ((this.CertificateIdField.Equals(value) != true)) {
                    this.CertificateIdField = value;
                    this.RaisePropertyChanged("CertificateId");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] CertificateData {
            get {
                return this.CertificateDataField;
            }
            set {
                if ((object.ReferenceEquals(this.CertificateDataField, value) != true)) {
                    this.CertificateDataField = value;
                    this.RaisePropertyChanged("CertificateData");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Error {
            get {
                return this.ErrorField;
            }
            set {
                if ((object.ReferenceEquals(this.ErrorField, value) != true)) {
                    this.ErrorField = value;
                    this.RaisePropertyChanged("Error");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string SerialNumber {
            get {
                return this.SerialNumberField;
            }
            set {
                if ((object.ReferenceEquals(this.SerialNumberField, value) != true)) {
                    this.SerialNumberField = value;
                    this.RaisePropertyChanged("SerialNumber");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Thumbprint {
            get {
                return this.ThumbprintField;
            }
            set {
                if ((object.ReferenceEquals(this.ThumbprintField, value) != true)) {
                    this.ThumbprintField = value;
                    this.RaisePropertyChanged("Thumbprint");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public bool Valid {
            get {
                return this.ValidField;
            }
            set {
                if ((this.ValidField.Equals(value) != true)) {
                    this.ValidField = value;
                    this.RaisePropertyChanged("Valid");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ValidFrom {
            get {
                return this.ValidFromField;
            }
            set {
                if ((this.ValidFromField.Equals(value) != true)) {
                    this.ValidFromField = value;
                    this.RaisePropertyChanged("ValidFrom");
                }
            }
        }
        
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime ValidTo {
            get {
                return this.ValidToField;
            }
            set {
                if ((this.ValidToField.Equals(value) != true)) {
                    this.ValidToField = value;
                    this.RaisePropertyChanged("ValidTo");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="AlneDex.Community.EldeDex.IEldeDexService")]
    public interface IEldeDexService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEldeDexService/GenerateCertificate", ReplyAction="http://tempuri.org/IEldeDexService/GenerateCertificateResponse")]
        AlneDex.Community.EldeDex.GeneratedCertificate GenerateCertificate(string companyName, string countryCode, string organization, string documentUID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEldeDexService/GenerateCertificateFromRequest", ReplyAction="http://tempuri.org/IEldeDexService/GenerateCertificateFromRequestResponse")]
        AlneDex.Community.EldeDex.GeneratedCertificate GenerateCertificateFromRequest(string certificateRequest);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEldeDexService/GetPrivateKey", ReplyAction="http://tempuri.org/IEldeDexService/GetPrivateKeyResponse")]
        string GetPrivateKey(long certificateId, string serialnumber);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEldeDexService/RevokeCertificateByData", ReplyAction="http://tempuri.org/IEldeDexService/RevokeCertificateByDataResponse")]
        bool RevokeCertificateByData(byte[] certificateData, int reason);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEldeDexService/RevokeCertificateBySerialNumber", ReplyAction="http://tempuri.org/IEldeDexService/RevokeCertificateBySerialNumberResponse")]
        bool RevokeCertificateBySerialNumber(string serialNumber, int reason);
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IEldeDexServiceChannel : AlneDex.Community.EldeDex.IEldeDexService, System.ServiceModel.IClientChannel {
    }
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class EldeDexServiceClient : System.ServiceModel.ClientBase<AlneDex.Community.EldeDex.IEldeDexService>, AlneDex.Community.EldeDex.IEldeDexService {
        
        public EldeDexServiceClient() {
        }
        
        public EldeDexServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public EldeDexServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EldeDexServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EldeDexServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }

        public AlneDex.Community.EldeDex.GeneratedCertificate GenerateCertificate(string companyName, string countryCode, string organization, string documentUID) {
            return base.Channel.GenerateCertificate(companyName, countryCode, organization, documentUID);
        }
        
        public AlneDex.Community.EldeDex.GeneratedCertificate GenerateCertificateFromRequest(string certificateRequest) {
            return base.Channel.GenerateCertificateFromRequest(certificateRequest);
        }
        
        public string GetPrivateKey(long certificateId, string serialnumber) {
            return base.Channel.GetPrivateKey(certificateId, serialnumber);
        }
        
        public bool RevokeCertificateByData(byte[] certificateData, int reason) {
            return base.Channel.RevokeCertificateByData(certificateData, reason);
        }
        
        public bool RevokeCertificateBySerialNumber(string serialNumber, int reason) {
            return base.Channel.RevokeCertificateBySerialNumber(serialNumber, reason);
        }
    }
}
