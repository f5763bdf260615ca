namespace AlneDex.Community.Tendering.Client
{
    [System.Runtime.Serialization.DataContractAttribute(Name="ContractNoticePrivateSearchQueryResultSetDataContractGenerated", Namespace="http://www.alnedex.pt/community/Tendering")]
    [System.Runtime.Serialization.KnownTypeAttribute(typeof(ContractNoticePrivateSearchQueryResultSet))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class ContractNoticePrivateSearchQueryResultSetDataContractGenerated : Entity
    {
        private string BuyerDossierUniqueIdentifierField;

        private long ContractIdField;

        private System.DateTime DueDateForReceivingRepliesField;

        private System.Nullable<bool> HasAccessToContractNoticeField;

        private InvitationScopeTypeDataContract InvitationScopeField;

        private bool IsPublicField;

        private bool IsReadField;

        private string ManagingAuthorityCompanyCodeField;

        private string ManagingAuthorityCompanyNameField;

        private string MarketField;

        private string ProcedureCountryCodeField;

        private string ProcedureProfileNameField;

        private string RegionCodeField;

        private string RequestDescriptionField;

        private string RequestNameField;

        private System.DateTime RequestOnlinePublishingDateField;

        private string RequestReferenceField;

        private bool StarredField;

        private string UniqueIdentifierField;

        [System.Runtime.Serialization.DataMemberAttribute()]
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
        public long ContractId
        {
            get
            {
                return this.ContractIdField;
            }
            set
            {
                this.ContractIdField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public System.DateTime DueDateForReceivingReplies
        {
            get
            {
                return this.DueDateForReceivingRepliesField;
            }
            set
            {
                this.DueDateForReceivingRepliesField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> HasAccessToContractNotice
        {
            get
            {
                return this.HasAccessToContractNoticeField;
            }
            set
            {
                this.HasAccessToContractNoticeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public InvitationScopeTypeDataContract InvitationScope
        {
            get
            {
                return this.InvitationScopeField;
            }
            set
            {
                this.InvitationScopeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsPublic
        {
            get
            {
                return this.IsPublicField;
            }
            set
            {
                this.IsPublicField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool IsRead
        {
            get
            {
                return this.IsReadField;
            }
            set
            {
                this.IsReadField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ManagingAuthorityCompanyCode
        {
            get
            {
                return this.ManagingAuthorityCompanyCodeField;
            }
            set
            {
                this.ManagingAuthorityCompanyCodeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string ManagingAuthorityCompanyName
        {
            get
            {
                return this.ManagingAuthorityCompanyNameField;
            }
            set
            {
                this.ManagingAuthorityCompanyNameField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string Market
        {
            get
            {
                return this.MarketField;
            }
            set
            {
                this.MarketField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ProcedureCountryCode
        {
            get
            {
                return this.ProcedureCountryCodeField;
            }
            set
            {
                this.ProcedureCountryCodeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public string ProcedureProfileName
        {
            get
            {
                return this.ProcedureProfileNameField;
            }
            set
            {
                this.ProcedureProfileNameField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RegionCode
        {
            get
            {
                return this.RegionCodeField;
            }
            set
            {
                this.RegionCodeField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RequestDescription
        {
            get
            {
                return this.RequestDescriptionField;
            }
            set
            {
                this.RequestDescriptionField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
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
        public System.DateTime RequestOnlinePublishingDate
        {
            get
            {
                return this.RequestOnlinePublishingDateField;
            }
            set
            {
                this.RequestOnlinePublishingDateField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public string RequestReference
        {
            get
            {
                return this.RequestReferenceField;
            }
            set
            {
                this.RequestReferenceField = value;
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute(IsRequired=true)]
        public bool Starred
        {
            get
            {
                return this.StarredField;
            }
            set
            {
                this.StarredField = value;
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
