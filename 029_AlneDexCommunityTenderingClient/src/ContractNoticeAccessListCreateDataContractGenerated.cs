namespace AlneDex.Community.Tendering.Client
{
    [System.Runtime.Serialization.DataContractAttribute(Name="ContractNoticeAccessListCreateDataContractGenerated", Namespace="http://www.alnedex.pt/community/Tendering")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ContractNoticeAccessListCreate))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ContractNoticeAccessListCreateDataContractGenerated : Entity
    {
        private ContractNoticeAccessMethodDataContract AccessMethodField;

        private System.Nullable<long> CompanyIdField;

        private long ContractNoticeIdField;

        private bool HasAccessField;

        private long IdField;

        private System.Nullable<long> MarketplaceConfigurationIdField;

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public ContractNoticeAccessMethodDataContract AccessMethod
        {
            get
            {
                return this.AccessMethodField;
            }
            set
            {
                this.AccessMethodField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> CompanyId
        {
            get
            {
                return this.CompanyIdField;
            }
            set
            {
                this.CompanyIdField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public long ContractNoticeId
        {
            get
            {
                return this.ContractNoticeIdField;
            }
            set
            {
                this.ContractNoticeIdField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool HasAccess
        {
            get
            {
                return this.HasAccessField;
            }
            set
            {
                this.HasAccessField = value;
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

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> MarketplaceConfigurationId
        {
            get
            {
                return this.MarketplaceConfigurationIdField;
            }
            set
            {
                this.MarketplaceConfigurationIdField = value;
            }
        }
    }
}
