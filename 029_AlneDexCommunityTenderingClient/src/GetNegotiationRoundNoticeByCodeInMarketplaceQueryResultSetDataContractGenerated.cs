namespace AlneDex.Community.Tendering.Client {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetDataContractGene" +
        "rated", Namespace="http://www.tenderingservice.example/community/Tendering")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSet))]
    public class GetNegotiationRoundNoticeByCodeInMarketplaceQueryResultSetDataContractGenerated : Entity {
        
        private string CodeField;

        private string ContractingAuthorityCompanyCodeField;

        private string ManagingAuthorityCompanyCodeField;

        private string NegotiationRequestUniqueIdentifierField;

        private string PPIField;

        private string ProcedureProfileNameField;

        private int ProcedureProfileVersionField;

        private string ProcedureRequestUniqueIdentifierField;

        private string RequestNameField;

        private string UniqueIdentifierField;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Code {
            get {
                return this.CodeField;
            }
            set {
                this.CodeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ContractingAuthorityCompanyCode {
            get {
                return this.ContractingAuthorityCompanyCodeField;
            }
            set {
                this.ContractingAuthorityCompanyCodeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ManagingAuthorityCompanyCode {
            get {
                return this.ManagingAuthorityCompanyCodeField;
            }
            set {
                this.ManagingAuthorityCompanyCodeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string NegotiationRequestUniqueIdentifier {
            get {
                return this.NegotiationRequestUniqueIdentifierField;
            }
            set {
                this.NegotiationRequestUniqueIdentifierField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string PPI {
            get {
                return this.PPIField;
            }
            set {
                this.PPIField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ProcedureProfileName {
            get {
                return this.ProcedureProfileNameField;
            }
            set {
                this.ProcedureProfileNameField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public int ProcedureProfileVersion {
            get {
                return this.ProcedureProfileVersionField;
            }
            set {
                this.ProcedureProfileVersionField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ProcedureRequestUniqueIdentifier {
            get {
                return this.ProcedureRequestUniqueIdentifierField;
            }
            set {
                this.ProcedureRequestUniqueIdentifierField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string RequestName {
            get {
                return this.RequestNameField;
            }
            set {
                this.RequestNameField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string UniqueIdentifier {
            get {
                return this.UniqueIdentifierField;
            }
            set {
                this.UniqueIdentifierField = value;
            }
        }
    }
}
