/*
 * Carries two string body members, BuyerPPI and NewContractNoticeUID, in one WCF request.
 * UpdateOpportunityDossierAndMessageBoxesRequestMessageGenerated holds them and ExtensionData.
 * UpdateOpportunityDossierAndMessageBoxesRequestMessage only repeats its constructors. A caller
 * passes an IRequestCaller or RequestMessageInfo on to RequestMessageDataContract, then sets both
 * strings.
 */
#pragma warning disable 1591

namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public class UpdateOpportunityDossierAndMessageBoxesRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Both strings stay null until set; the class neither checks nor trims them.
        /// </summary>
        private string _buyerPPI;
        
        private string _newContractNoticeUID;
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so the public route always supplies a caller or request info.
        /// </summary>
        protected UpdateOpportunityDossierAndMessageBoxesRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Forwards reqCaller to RequestMessageDataContract. Both strings stay null until assigned.
        /// </summary>
        public UpdateOpportunityDossierAndMessageBoxesRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public UpdateOpportunityDossierAndMessageBoxesRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string BuyerPPI
        {
            get
            {
                return this._buyerPPI;
            }
            set
            {
                this._buyerPPI = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string NewContractNoticeUID
        {
            get
            {
                return this._newContractNoticeUID;
            }
            set
            {
                this._newContractNoticeUID = value;
            }
        }
        
        /// <summary>
        /// IExtensibleDataObject store, returned and replaced by reference.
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
    /// Constructors only, each forwarding to the base overload with the same parameter.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class UpdateOpportunityDossierAndMessageBoxesRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.UpdateOpportunityDossierAndMessageBoxesRequestMessageGenerated
    {
        protected UpdateOpportunityDossierAndMessageBoxesRequestMessage()
        {
        }
        
        public UpdateOpportunityDossierAndMessageBoxesRequestMessage(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public UpdateOpportunityDossierAndMessageBoxesRequestMessage(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}

#pragma warning restore 1591
