#pragma warning disable 1591

namespace AlneDex.CertificateValidator.Client {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CertificateValidationRulesDataContractGenerated", Namespace="http:" +
        "//www.portal.example/community/Certificatekb")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(CertificateValidationRules))]
    public class CertificateValidationRulesDataContractGenerated : Entity
    {
        
        private string CodeField;
        
        private ExpressionRuleDataContract ExpressionRuleField;
        
        private string ExpressionRuleToGetField;
        
        private int ExpressionRuleToGetGroupField;
        
        private string ExpressionValidateField;
        
        private long IdField;
        
        private string NameField;
        
        private System.Nullable<long> RecognizedCertificateCertificateValidationRulesIdField;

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
        public ExpressionRuleDataContract ExpressionRule {
            get {
                return this.ExpressionRuleField;
            }
            set {
                this.ExpressionRuleField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExpressionRuleToGet {
            get {
                return this.ExpressionRuleToGetField;
            }
            set {
                this.ExpressionRuleToGetField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int ExpressionRuleToGetGroup {
            get {
                return this.ExpressionRuleToGetGroupField;
            }
            set {
                this.ExpressionRuleToGetGroupField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ExpressionValidate {
            get {
                return this.ExpressionValidateField;
            }
            set {
                this.ExpressionValidateField = value;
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
        public string Name {
            get {
                return this.NameField;
            }
            set {
                this.NameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> RecognizedCertificateCertificateValidationRulesId {
            get {
                return this.RecognizedCertificateCertificateValidationRulesIdField;
            }
            set {
                this.RecognizedCertificateCertificateValidationRulesIdField = value;
            }
        }
    }
}

#pragma warning restore 1591
