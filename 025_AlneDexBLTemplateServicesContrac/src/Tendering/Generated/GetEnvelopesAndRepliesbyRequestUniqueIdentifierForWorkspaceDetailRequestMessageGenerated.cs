/*
 * Defines the request for the envelopes-and-replies lookup keyed by a request unique identifier,
 * as a WCF message contract. Four values go into the message body: the identifier string, the PPI
 * string, the HideCompanyName flag and the NumberOfResultsToShow count. Caller details reach the
 * RequestMessageDataContract base through one of two public constructors. The derived request
 * class in the parent namespace repeats the same constructor forms and forwards them here, so a
 * caller constructs it and then sets the body properties.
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
    public partial class GetEnvelopesAndRepliesbyRequestUniqueIdentifierForWorkspaceDetailRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Starts null and is sent as given; nothing in this class checks that it is present or
        /// well formed.
        /// </summary>
        private string _requestUniqueIdentifier;
        
        private string _pPI;
        
        /// <summary>
        /// A plain bool, so it is always sent, and it reads false when the caller never sets it.
        /// </summary>
        private bool _hideCompanyName;
        
        /// <summary>
        /// Starts at 0 and has no range check here, so zero or negative values reach the service
        /// unchanged.
        /// </summary>
        private int _numberOfResultsToShow;

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so only derived classes can build the message without caller details. The
        /// derived class's own protected parameterless constructor chains to this one.
        /// </summary>
        protected GetEnvelopesAndRepliesbyRequestUniqueIdentifierForWorkspaceDetailRequestMessageGenerated() 
        {
        }
        
        /// <summary>
        /// Hands the caller straight to RequestMessageDataContract. Body values keep their defaults
        /// until the properties are set.
        /// </summary>
        public GetEnvelopesAndRepliesbyRequestUniqueIdentifierForWorkspaceDetailRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        /// <summary>
        /// Second route for callers that already hold a RequestMessageInfo; it goes to the base
        /// unchanged.
        /// </summary>
        public GetEnvelopesAndRepliesbyRequestUniqueIdentifierForWorkspaceDetailRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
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
        public bool HideCompanyName
        {
            get
            {
                return this._hideCompanyName;
            }
            set
            {
                this._hideCompanyName = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public int NumberOfResultsToShow
        {
            get
            {
                return this._numberOfResultsToShow;
            }
            set
            {
                this._numberOfResultsToShow = value;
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
