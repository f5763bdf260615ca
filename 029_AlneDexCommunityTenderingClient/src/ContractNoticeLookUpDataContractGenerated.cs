namespace AlneDex.Community.Tendering.Client
{
    [System.Runtime.Serialization.DataContractAttribute(Name="ContractNoticeLookUpDataContractGenerated", Namespace="http://www.alnedex.pt/community/Tendering")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ContractNoticeLookUp))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ContractNoticeLookUpDataContractGenerated : Entity
    {
        private string BuyerDossierUniqueIdentifierField;

        private long IdField;

        private string RequestNameField;

        private string UniqueIdentifierField;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string BuyerDossierUniqueIdentifier
        {
            get
            {
                return this.BuyerDossierUniqueIdentifierField;
            }
            set
            {
                this.BuyerDossierUniqueIdentifierField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long Id
        {
            get
            {
                return this.IdField;
            }
            set
            {
                this.IdField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string RequestName
        {
            get
            {
                return this.RequestNameField;
            }
            set
            {
                this.RequestNameField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string UniqueIdentifier
        {
            get
            {
                return this.UniqueIdentifierField;
            }
            set
            {
                this.UniqueIdentifierField = value;
            }
        }
    }
}
