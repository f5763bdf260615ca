/*
 * Carries a contract notice unique identifier, a request unique identifier, a procedure profile
 * name and version, a company code, a supplier feedback message and an optional interest type in
 * one WCF request. UpdateOpportunityDossierRequestMessageGenerated holds all of them, plus
 * ExtensionData. The derived UpdateOpportunityDossierRequestMessage only mirrors the base's
 * constructors. Callers build it with an IRequestCaller or RequestMessageInfo, handed to
 * RequestMessageDataContract, then set each property. InterestType is the only nullable member, so
 * leaving it unset can be told apart from any state value.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class UpdateOpportunityDossierRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        private string _contractNoticeUniqueIdentifier;
        
        private string _requestUniqueIdentifier;
        
        /// <summary>
        /// The name and ProcedureProfileVersion are separate members. Nothing here ties a name to a
        /// valid version.
        /// </summary>
        private string _procedureProfileName;
        
        /// <summary>
        /// Defaults to 0 and is not range-checked, so an unset version is sent as 0.
        /// </summary>
        private int _procedureProfileVersion;
        
        private string _companyCode;
        
        /// <summary>
        /// Free text that stays null unless set.
        /// </summary>
        private string _supplierFeedbackMessage;
        
            /// <summary>
            /// Nullable wrapper, so null means no interest type was given. Every enum value,
            /// including the zero one, then counts as a real choice.
            /// </summary>
            private System.Nullable<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.RelatedPPIStateDataContract> _interestType;
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so outside code must pass a caller or request info.
        /// </summary>
        protected UpdateOpportunityDossierRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Forwards reqCaller to RequestMessageDataContract. Strings start null, the version starts
        /// at 0 and InterestType starts without a value.
        /// </summary>
        public UpdateOpportunityDossierRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public UpdateOpportunityDossierRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ContractNoticeUniqueIdentifier
        {
            get
            {
                return this._contractNoticeUniqueIdentifier;
            }
            set
            {
                this._contractNoticeUniqueIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string RequestUniqueIdentifier
        {
            get
            {
                return this._requestUniqueIdentifier;
            }
            set
            {
                this._requestUniqueIdentifier = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ProcedureProfileName
        {
            get
            {
                return this._procedureProfileName;
            }
            set
            {
                this._procedureProfileName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public int ProcedureProfileVersion
        {
            get
            {
                return this._procedureProfileVersion;
            }
            set
            {
                this._procedureProfileVersion = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CompanyCode
        {
            get
            {
                return this._companyCode;
            }
            set
            {
                this._companyCode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string SupplierFeedbackMessage
        {
            get
            {
                return this._supplierFeedbackMessage;
            }
            set
            {
                this._supplierFeedbackMessage = value;
            }
        }
        
            /// <summary>
            /// Returns the nullable as it is stored. Reading Value when HasValue is false throws
            /// InvalidOperationException, so test HasValue first.
            /// </summary>
            [System.ServiceModel.MessageBodyMemberAttribute()]
            public System.Nullable<AlneDex.Services.Marketplace.Contracts.ProcedureProfile.RelatedPPIStateDataContract> InterestType
            {
                get
                {
                    return this._interestType;
                }
                set
                {
                    this._interestType = value;
                }
            }
        
        /// <summary>
        /// IExtensibleDataObject store for undeclared elements.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this._extensionDataField;
            }
            set
            {
                this._extensionDataField = value;
            }
        }
    }
}

namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    /// Forwarding constructors only, matching the three in the base.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class UpdateOpportunityDossierRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.UpdateOpportunityDossierRequestMessageGenerated
    {
        protected UpdateOpportunityDossierRequestMessage()
        {
        }
        
        public UpdateOpportunityDossierRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public UpdateOpportunityDossierRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}

#pragma warning restore 1591
