namespace AlneDex.Community.Tendering.Client {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetContractNoticeForLeadDetailQueryParametersDataContractGenerated", Namespace="http://www.tenderingservice.example/community/Tendering")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetContractNoticeForLeadDetailQueryParameters))]
    public class GetContractNoticeForLeadDetailQueryParametersDataContractGenerated : Entity {
        
        private string ContractNoticeUniqueIdentifierField;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ContractNoticeUniqueIdentifier {
            get {
                return this.ContractNoticeUniqueIdentifierField;
            }
            set {
                this.ContractNoticeUniqueIdentifierField = value;
            }
        }
    }
}
