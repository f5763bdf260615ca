/*
 * Carries a request to list all e-mail templates. The public constructors pass the request caller
 * or request information to the base message, and GetAuditFields is the only body member. The
 * protected parameterless constructor is reachable only from derived types and the serializer.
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
    public class EmailTemplateGetAllRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Nullable, so three states travel on the wire: true, false, or null when the sender never
        /// sets it.
        /// </summary>
        private System.Nullable<bool> _getAuditFields;

        [field: System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Default constructor
        /// </summary>
        protected EmailTemplateGetAllRequestMessageGenerated()
        {
            // empty
        }
        
        /// <summary>
        /// Constructor receiving a request caller
        /// </summary>
        public EmailTemplateGetAllRequestMessageGenerated(IRequestCaller reqCaller)
            : base(reqCaller)
        {
            // empty
        }
        
        /// <summary>
        /// Constructor receiving request information
        /// </summary>
        public EmailTemplateGetAllRequestMessageGenerated(RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
            // empty
        }
        
        /// <summary>
        /// Written as the message body even when null, because nothing here skips an unset value.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<bool> GetAuditFields
        {
            get
            {
                return this._getAuditFields;
            }
            set
            {
                this._getAuditFields = value;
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
