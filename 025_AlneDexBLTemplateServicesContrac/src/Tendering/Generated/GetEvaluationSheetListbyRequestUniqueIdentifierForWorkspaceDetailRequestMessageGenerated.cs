/*
 * Defines the request for the evaluation sheet list keyed by a request unique identifier, as a WCF
 * message contract. Its body holds the identifier, the PPI string and a NumberOfResultsToShow
 * count. Caller details go to the RequestMessageDataContract base through either public
 * constructor. It has the same body members as the envelopes-and-replies request except the
 * HideCompanyName flag, and the derived request class forwards the same constructor forms to it.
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
    public partial class GetEvaluationSheetListbyRequestUniqueIdentifierForWorkspaceDetailRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Starts null; no presence or format check is made in this class.
        /// </summary>
        private string _requestUniqueIdentifier;
        
        /// <summary>
        /// Plain string body value, null until set and sent as given.
        /// </summary>
        private string _pPI;
        
        /// <summary>
        /// Starts at 0; with no check here, a caller that forgets to set it sends 0.
        /// </summary>
        private int _numberOfResultsToShow;

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so outside the class hierarchy a request can only be created with caller
        /// details.
        /// </summary>
        protected GetEvaluationSheetListbyRequestUniqueIdentifierForWorkspaceDetailRequestMessageGenerated() 
        {
        }
        
        /// <summary>
        /// Forwards the caller to the base; the three body values keep their defaults until set.
        /// </summary>
        public GetEvaluationSheetListbyRequestUniqueIdentifierForWorkspaceDetailRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        /// <summary>
        /// Forwards existing request info to the base unchanged.
        /// </summary>
        public GetEvaluationSheetListbyRequestUniqueIdentifierForWorkspaceDetailRequestMessageGenerated(RequestMessageInfo reqInfo) : 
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
        
        /// <summary>
        /// A body member like the others; its property name is the element the receiver reads.
        /// </summary>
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
