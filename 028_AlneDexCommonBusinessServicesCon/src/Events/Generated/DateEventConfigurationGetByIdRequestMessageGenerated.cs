/*
 * Defines the body of a WCF request for one date event configuration by its Id, together with an
 * optional audit flag. The constructors forward to the base request message, and the customizable
 * subclass chains to each of them. Id and GetAuditFields are the two message body parts.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    using System;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class DateEventConfigurationGetByIdRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// A plain long, so a request whose Id is never set asks for 0; nothing here rejects that
        /// value.
        /// </summary>
        private long _id;
        
        /// <summary>
        /// Nullable, so an unset flag is sent as null rather than false.
        /// </summary>
        private Nullable<bool> _getAuditFields;

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Reachable only from subclasses, such as the customizable message's protected
        /// constructor.
        /// </summary>
        protected DateEventConfigurationGetByIdRequestMessageGenerated()
        {
        }
        
        public DateEventConfigurationGetByIdRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public DateEventConfigurationGetByIdRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public long Id
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Nullable<bool> GetAuditFields
        {
            get
            {
                return _getAuditFields;
            }
            set
            {
                _getAuditFields = value;
            }
        }

        /// <summary>
        /// It carries no message part attribute, so it stays out of the body.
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
