namespace AlneDex.Community.EldeDex {
    using System.Runtime.Serialization;
    using System;
    
    
    /// <summary>
    /// An object describing a generated certificate
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GeneratedCertificate", Namespace="http://schemas.datacontract.org/2004/07/AlneDex.EldeDexService")]
    [System.SerializableAttribute()]
    public class GeneratedCertificate : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private byte[] CertificateDataField;
        
        private long CertificateIdField;

        /// <summary>
        /// The password of the generated certificate
        /// </summary>
        private string PasswordField;
        
        private bool ResultField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public byte[] CertificateData {
            get {
                return this.CertificateDataField;
            }
            set {
                this.CertificateDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long CertificateId {
            get {
                return this.CertificateIdField;
            }
            set {
                this.CertificateIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string Password {
            get {
                return this.PasswordField;
            }
            set {
                this.PasswordField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool Result {
            get {
                return this.ResultField;
            }
            set {
                this.ResultField = value;
            }
        }
    }
    
    
    /// <summary>
    /// Client proxy for the certificate authority service
    /// </summary>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class EldeDexServiceClient : System.ServiceModel.ClientBase<IEldeDexService>, IEldeDexService {
        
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
        
        public GeneratedCertificate GenerateCertificate(string companyName, string countryCode, string organization, string documentUID) {
            return base.Channel.GenerateCertificate(companyName, countryCode, organization, documentUID);
        }
        
        public GeneratedCertificate GenerateCertificateFromRequest(string certificateRequest) {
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
