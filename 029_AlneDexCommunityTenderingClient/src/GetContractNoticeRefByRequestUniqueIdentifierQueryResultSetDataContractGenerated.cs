namespace AlneDex.Community.Tendering.Client {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetContractNoticeRefByRequestUniqueIdentifierQueryResultSetDataContractGen" +
        "erated", Namespace="http://www.tenderingservice.example/community/Tendering")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetContractNoticeRefByRequestUniqueIdentifierQueryResultSet))]
    public class GetContractNoticeRefByRequestUniqueIdentifierQueryResultSetDataContractGenerated : Entity {
        
        private string CodeField;

        private string ContractingAuthorityCompanyCodeField;

        private string DescriptionField;

        private System.DateTime DueDateForReceivingRepliesField;

        private string FullLocationField;

        private string ManagingAuthorityCompanyCodeField;

        private string MarketField;

        private string MessageBoxBuyerDossierAddressField;

        private string MessageBoxRequestAddressField;

        private string PPIField;

        private string ProcedureProfileNameField;

        private int ProcedureProfileVersionField;

        private string RequestNameField;

        private string RequestReferenceField;

        private string RequestUniqueIdentifierField;

        private string TimeZoneField;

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
        public string Description {
            get {
                return this.DescriptionField;
            }
            set {
                this.DescriptionField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime DueDateForReceivingReplies {
            get {
                return this.DueDateForReceivingRepliesField;
            }
            set {
                this.DueDateForReceivingRepliesField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string FullLocation {
            get {
                return this.FullLocationField;
            }
            set {
                this.FullLocationField = value;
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
        public string Market {
            get {
                return this.MarketField;
            }
            set {
                this.MarketField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string MessageBoxBuyerDossierAddress {
            get {
                return this.MessageBoxBuyerDossierAddressField;
            }
            set {
                this.MessageBoxBuyerDossierAddressField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string MessageBoxRequestAddress {
            get {
                return this.MessageBoxRequestAddressField;
            }
            set {
                this.MessageBoxRequestAddressField = value;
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
        public string RequestName {
            get {
                return this.RequestNameField;
            }
            set {
                this.RequestNameField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string RequestReference {
            get {
                return this.RequestReferenceField;
            }
            set {
                this.RequestReferenceField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string RequestUniqueIdentifier {
            get {
                return this.RequestUniqueIdentifierField;
            }
            set {
                this.RequestUniqueIdentifierField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string TimeZone {
            get {
                return this.TimeZoneField;
            }
            set {
                this.TimeZoneField = value;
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
