/*
 * Defines the request for invited parties filtered by PPI and company codes, as a WCF message
 * contract. The body holds the PPI string and a StringListDataRecord of company codes. Caller
 * details reach the RequestMessageDataContract base through either public constructor, and the
 * derived request class forwards the same forms. Unlike the other list-carrying requests here, the
 * codes use StringListDataRecord rather than CustomListDataContract.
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
    public partial class GetInvitedPartiesByPPICompCodeRequestMessageGenerated : RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Starts null and is sent as given, with no check in this class.
        /// </summary>
        private string _pPI;
        
        /// <summary>
        /// Starts null. The record is sent as set, so empty or repeated codes reach the service
        /// unchanged.
        /// </summary>
        private StringListDataRecord _listCompanyCode;

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so outside derived classes a caller must supply caller details.
        /// </summary>
        protected GetInvitedPartiesByPPICompCodeRequestMessageGenerated() 
        {
        }
        
        /// <summary>
        /// Forwards the caller to the base; PPI and ListCompanyCode stay null until set.
        /// </summary>
        public GetInvitedPartiesByPPICompCodeRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        /// <summary>
        /// Forwards ready-made request info to the base unchanged.
        /// </summary>
        public GetInvitedPartiesByPPICompCodeRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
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
        /// Body member named after the property, so renaming it changes the element the receiver
        /// expects.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public StringListDataRecord ListCompanyCode
        {
            get
            {
                return this._listCompanyCode;
            }
            set
            {
                this._listCompanyCode = value;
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
