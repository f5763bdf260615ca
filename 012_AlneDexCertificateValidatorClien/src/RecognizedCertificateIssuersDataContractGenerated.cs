#pragma warning disable 1591

namespace AlneDex.CertificateValidator.Client {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RecognizedCertificateIssuersDataContractGenerated", Namespace="http:" +
        "//www.portal.example/community/Certificatekb")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RecognizedCertificateIssuers))]
    public class RecognizedCertificateIssuersDataContractGenerated : Entity
    {
        
        private string CodeField;
        
        private long IdField;
        
        private string IssuerField;
        
        private byte[] IssuerCertificateField;
        
        private long RecognizedCertificateCertificateIssuersIdField;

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
        public long Id {
            get {
                return this.IdField;
            }
            set {
                this.IdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Issuer {
            get {
                return this.IssuerField;
            }
            set {
                this.IssuerField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public byte[] IssuerCertificate {
            get {
                return this.IssuerCertificateField;
            }
            set {
                this.IssuerCertificateField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long RecognizedCertificateCertificateIssuersId {
            get {
                return this.RecognizedCertificateCertificateIssuersIdField;
            }
            set {
                this.RecognizedCertificateCertificateIssuersIdField = value;
            }
        }
    }
}

#pragma warning restore 1591
