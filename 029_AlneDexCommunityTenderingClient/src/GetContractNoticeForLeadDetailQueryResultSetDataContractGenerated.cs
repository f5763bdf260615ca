namespace AlneDex.Community.Tendering.Client {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetContractNoticeForLeadDetailQueryResultSetDataContractGenerated", Namespace="http://www.tenderingservice.example/community/Tendering")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetContractNoticeForLeadDetailQueryResultSet))]
    public class GetContractNoticeForLeadDetailQueryResultSetDataContractGenerated : Entity {
        
        private string CancelCompanyNameField;

        private System.Nullable<System.DateTime> CancelDateField;

        private ContractNoticeStateDataContract ContractNoticeStateField;

        private string DescriptionField;

        private string MarketField;

        private string RequestNameField;

        private string RequestReferenceField;

        private string RequestUniqueIdentifierField;

        private string UniqueIdentifierField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string CancelCompanyName {
            get {
                return this.CancelCompanyNameField;
            }
            set {
                this.CancelCompanyNameField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> CancelDate {
            get {
                return this.CancelDateField;
            }
            set {
                this.CancelDateField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ContractNoticeStateDataContract ContractNoticeState {
            get {
                return this.ContractNoticeStateField;
            }
            set {
                this.ContractNoticeStateField = value;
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
        public string Market {
            get {
                return this.MarketField;
            }
            set {
                this.MarketField = value;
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
