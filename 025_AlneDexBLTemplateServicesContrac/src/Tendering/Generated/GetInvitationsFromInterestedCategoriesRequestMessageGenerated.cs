/*
 * Defines the request for invitations drawn from interested categories, as a WCF message contract.
 * Its body carries a list of category code strings, a legal-framework country code, a request id,
 * the PPI string, an invitation scope, an invitation configuration id and a region-supplier flag.
 * Caller details go to the RequestMessageDataContract base through either public constructor. The
 * derived request class forwards the same constructor forms here, and the paired response returns
 * the added invitations with optional counts.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Runtime.Serialization;
    
    using Fenlalio.CommonLibrary;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Linq;
    using Fenlalio.CommonLibrary.RefData;
    using Fenlalio.CommonLibrary.Services.Parties;
    using Fenlalio.ReferenceData;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using AlneDex.Services.Community.Contracts.Discussion;
    using AlneDex.Services.Community.Contracts.Discussion.Rating;
    using AlneDex.Services.Community.Contracts.FileLibrary;
    using AlneDex.CommonBusiness.Services.Contracts.Logging;
    using AlneDex.CommonBusiness.Services.Contracts.Content.Xml;
    using AlneDex.Services.Marketplace.Configuration;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class GetInvitationsFromInterestedCategoriesRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Starts null. The list is sent exactly as set, with no duplicate or empty check here, so
        /// repeated or blank codes reach the service as given.
        /// </summary>
        private CustomListDataContract<string> _categoryCodes;
        
        /// <summary>
        /// A plain string with no format check here.
        /// </summary>
        private string _legalFrameworkCountryCode;
        
        /// <summary>
        /// A long that starts at 0, so an unset id is sent as 0 and cannot be told apart from a
        /// real 0.
        /// </summary>
        private long _requestId;
        
        /// <summary>
        /// String body value, null until set.
        /// </summary>
        private string _pPI;
        
        /// <summary>
        /// The type comes from the referenced contracts; whatever default it has is sent when the
        /// property is never set.
        /// </summary>
        private InvitationScopeTypeDataContract _invitationScope;
        
        /// <summary>
        /// Like RequestId, a long that is sent as 0 when never set.
        /// </summary>
        private long _invitationConfigId;
        
        /// <summary>
        /// A bool that starts false, so the flag is sent as false unless the caller sets it.
        /// </summary>
        private bool _selectRegionSuppliers;

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so code outside derived classes must use a constructor that takes caller
        /// details.
        /// </summary>
        protected GetInvitationsFromInterestedCategoriesRequestMessageGenerated() 
        {
        }
        
        /// <summary>
        /// Forwards the caller to the base; all seven body values keep their defaults until set.
        /// </summary>
        public GetInvitationsFromInterestedCategoriesRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        /// <summary>
        /// Forwards ready-made request info to the base unchanged.
        /// </summary>
        public GetInvitationsFromInterestedCategoriesRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// Sent as one body part holding the whole list, named after the property.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CustomListDataContract<string> CategoryCodes
        {
            get
            {
                return this._categoryCodes;
            }
            set
            {
                this._categoryCodes = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string LegalFrameworkCountryCode
        {
            get
            {
                return this._legalFrameworkCountryCode;
            }
            set
            {
                this._legalFrameworkCountryCode = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public long RequestId
        {
            get
            {
                return this._requestId;
            }
            set
            {
                this._requestId = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string PPI
        {
            get
            {
                return this._pPI;
            }
            set
            {
                this._pPI = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public InvitationScopeTypeDataContract InvitationScope
        {
            get
            {
                return this._invitationScope;
            }
            set
            {
                this._invitationScope = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public long InvitationConfigId
        {
            get
            {
                return this._invitationConfigId;
            }
            set
            {
                this._invitationConfigId = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool SelectRegionSuppliers
        {
            get
            {
                return this._selectRegionSuppliers;
            }
            set
            {
                this._selectRegionSuppliers = value;
            }
        }
        
        /// <summary>
        /// Gets or sets the cached extension data.
        /// </summary>
        /// <value>Cached extension data.</value>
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
