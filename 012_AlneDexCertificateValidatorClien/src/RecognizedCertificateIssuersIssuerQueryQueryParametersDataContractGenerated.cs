namespace AlneDex.CertificateValidator.Client {
    [System.Runtime.Serialization.DataContractAttribute(Name="RecognizedCertificateIssuersIssuerQueryQueryParametersDataContractGenerated", Namespace="http://www.alnedex.pt/community/Certificatekb")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(RecognizedCertificateIssuersIssuerQueryQueryParameters))]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class RecognizedCertificateIssuersIssuerQueryQueryParametersDataContractGenerated : Entity {
        
        private string IssuerField;
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Issuer {
            get {
                return this.IssuerField;
            }
            set {
                this.IssuerField = value;
            }
        }
    }
}
