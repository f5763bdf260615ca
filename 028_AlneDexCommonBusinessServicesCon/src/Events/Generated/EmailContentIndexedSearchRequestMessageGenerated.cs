/*
 * Carries an indexed e-mail content search request. The public constructors hand the request
 * caller or request information to the base message, and QueryParameters travels as the message
 * body. The protected parameterless constructor is open only to derived types and the serializer,
 * so other code must supply one of the two arguments.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;
    using System.ServiceModel;
    
    
    /// <summary>
    /// Request message
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class EmailContentIndexedSearchRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Null until assigned, because nothing here creates it, so a request sent without setting
        /// it carries no query parameters.
        /// </summary>
        private EmailContentIndexedSearchQueryParametersDataContract _queryParameters;

        [field: System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Default constructor
        /// </summary>
        protected EmailContentIndexedSearchRequestMessageGenerated()
        {
            // empty
        }
        
        /// <summary>
        /// Constructor receiving a request caller
        /// </summary>
        public EmailContentIndexedSearchRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
            // empty
        }
        
        /// <summary>
        /// Constructor receiving request information
        /// </summary>
        public EmailContentIndexedSearchRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
            // empty
        }

        /// <summary>
        /// Parameters for the query.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public EmailContentIndexedSearchQueryParametersDataContract QueryParameters
        {
            get
            {
                return this._queryParameters;
            }
            set
            {
                this._queryParameters = value;
            }
        }
        
        /// <summary>
        /// Has no MessageBodyMember attribute, so it is not written into the message at all.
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
