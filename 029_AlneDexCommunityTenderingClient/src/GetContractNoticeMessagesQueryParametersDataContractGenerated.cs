namespace AlneDex.Community.Tendering.Client
{
    [System.Runtime.Serialization.DataContractAttribute(Name="GetContractNoticeMessagesQueryParametersDataContractGenerated", Namespace="http://www.alnedex.pt/community/Tendering")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(GetContractNoticeMessagesQueryParameters))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class GetContractNoticeMessagesQueryParametersDataContractGenerated : Entity
    {
        private string ContractUniqueIdentifierField;

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ContractUniqueIdentifier
        {
            get
            {
                return this.ContractUniqueIdentifierField;
            }
            set
            {
                this.ContractUniqueIdentifierField = value;
            }
        }
    }
}
