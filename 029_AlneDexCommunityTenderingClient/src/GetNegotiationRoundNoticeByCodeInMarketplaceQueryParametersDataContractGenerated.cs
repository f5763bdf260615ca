namespace AlneDex.Community.Tendering.Client {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="GetNegotiationRoundNoticeByCodeInMarketplaceQueryParametersDataContractGe" +
        "nerated", Namespace="http://www.tenderingservice.example/community/Tendering")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetNegotiationRoundNoticeByCodeInMarketplaceQueryParameters))]
    public class GetNegotiationRoundNoticeByCodeInMarketplaceQueryParametersDataContractGenerated : Entity {
        
        private string[] CodesField;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string[] Codes {
            get {
                return this.CodesField;
            }
            set {
                this.CodesField = value;
            }
        }
    }
}
