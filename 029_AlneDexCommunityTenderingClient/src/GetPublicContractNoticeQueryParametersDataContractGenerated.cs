namespace AlneDex.Community.Tendering.Client {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetPublicContractNoticeQueryParametersDataContractGenerated", Namespace="http://www.tenderingservice.example/community/Tendering")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetPublicContractNoticeQueryParameters))]
    public class GetPublicContractNoticeQueryParametersDataContractGenerated : Entity {
        
        private long ContractNoticeIdField;

        private System.Nullable<bool> GetAuditFieldsField;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long ContractNoticeId {
            get {
                return this.ContractNoticeIdField;
            }
            set {
                this.ContractNoticeIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> GetAuditFields {
            get {
                return this.GetAuditFieldsField;
            }
            set {
                this.GetAuditFieldsField = value;
            }
        }
    }
}
