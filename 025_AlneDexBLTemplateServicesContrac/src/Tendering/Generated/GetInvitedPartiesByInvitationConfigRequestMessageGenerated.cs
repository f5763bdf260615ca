/*
 * Defines the request that resolves invited parties from an invitation configuration, as a WCF
 * message contract. The body carries the full InvitationConfigDataContract instead of an id. It
 * also carries a country code, request id, PPI string, a Persist flag, an invitation scope,
 * nullable StartIdx and EndIdx, and a region-supplier flag. Caller details go to the
 * RequestMessageDataContract base through either public constructor, and the derived request class
 * forwards the same forms. The paired response sends an InvitationConfig back next to the party
 * list and counts.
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
    public partial class GetInvitedPartiesByInvitationConfigRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// A whole configuration object rather than an id; it starts null until the caller sets it.
        /// </summary>
        private InvitationConfigDataContract _invitationConfig;
        
        /// <summary>
        /// Plain string with no format check here, null until set.
        /// </summary>
        private string _legalFrameworkCountryCode;
        
        /// <summary>
        /// Starts at 0, so an unset request id is sent as 0.
        /// </summary>
        private long _requestId;
        
        private string _pPI;
        
        /// <summary>
        /// A bool that starts false, so it is sent as false unless the caller sets it to true.
        /// </summary>
        private bool _persist;
        
        /// <summary>
        /// Scope value from the referenced contracts, sent with whatever default its type has when
        /// never set.
        /// </summary>
        private InvitationScopeTypeDataContract _invitationScope;
        
        /// <summary>
        /// Nullable, so leaving a bound unset sends null rather than 0. For example, StartIdx 0
        /// with EndIdx null differs on the wire from both bounds being null.
        /// </summary>
        private System.Nullable<int> _startIdx;
        
        /// <summary>
        /// There is no check here that EndIdx is at least StartIdx, so StartIdx 20 with EndIdx 10
        /// is sent as given.
        /// </summary>
        private System.Nullable<int> _endIdx;
        
        /// <summary>
        /// The same flag as in the interested-categories request; it starts false.
        /// </summary>
        private bool _selectRegionSuppliers;

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so outside derived classes the message can only be built with caller details.
        /// </summary>
        protected GetInvitedPartiesByInvitationConfigRequestMessageGenerated() 
        {
        }
        
        /// <summary>
        /// Forwards the caller to the base; all nine body values keep their defaults until set.
        /// </summary>
        public GetInvitedPartiesByInvitationConfigRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        /// <summary>
        /// Forwards ready-made request info to the base unchanged.
        /// </summary>
        public GetInvitedPartiesByInvitationConfigRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public InvitationConfigDataContract InvitationConfig
        {
            get
            {
                return this._invitationConfig;
            }
            set
            {
                this._invitationConfig = value;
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
        public bool Persist
        {
            get
            {
                return this._persist;
            }
            set
            {
                this._persist = value;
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
        
        /// <summary>
        /// A body member of type int?, so receivers see null, not 0, when it is unset.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> StartIdx
        {
            get
            {
                return this._startIdx;
            }
            set
            {
                this._startIdx = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<int> EndIdx
        {
            get
            {
                return this._endIdx;
            }
            set
            {
                this._endIdx = value;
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
