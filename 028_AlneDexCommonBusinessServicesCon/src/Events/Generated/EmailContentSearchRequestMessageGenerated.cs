/*
 * Carries an e-mail content search request. The public constructors pass the request caller or
 * request information to the base message, and QueryParameters travels as the message body. The
 * protected parameterless constructor is reachable only from derived types and the serializer, so
 * other callers must use one of the two argument constructors.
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
    public class EmailContentSearchRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Null until assigned, because nothing here creates it, so a request sent without setting
        /// it carries no filters at all.
        /// </summary>
        private EmailContentSearchQueryParametersDataContract _queryParameters;

        [field: System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Default constructor
        /// </summary>
        protected EmailContentSearchRequestMessageGenerated()
        {
            // empty
        }
        
        /// <summary>
        /// Constructor receiving a request caller
        /// </summary>
        public EmailContentSearchRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
            // empty
        }
        
        /// <summary>
        /// Constructor receiving request information
        /// </summary>
        public EmailContentSearchRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
            // empty
        }

        /// <summary>
        /// Parameters for the query.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public EmailContentSearchQueryParametersDataContract QueryParameters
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
        /// Has no MessageBodyMember attribute, so it is not part of the serialized message.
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
