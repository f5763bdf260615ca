/*
 * Defines the body of a WCF request that asks for all date event configuration date types,
 * carrying one optional flag. The constructors only forward to the base request message. The
 * customizable subclass chains to each constructor with the same argument. GetAuditFields is the
 * single message body part.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Events.Generated
{
    using System;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class DateEventConfigurationDateTypeGetAllRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Nullable, so a request that never sets the flag sends null rather than false.
        /// </summary>
        private Nullable<bool> _getAuditFields;

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// The protected parameterless constructor can be reached only from subclasses, such as the
        /// customizable message's own protected constructor.
        /// </summary>
        protected DateEventConfigurationDateTypeGetAllRequestMessageGenerated()
        {
        }
        
        public DateEventConfigurationDateTypeGetAllRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public DateEventConfigurationDateTypeGetAllRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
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
        /// It is not marked as a message part, so it is not written into the message body.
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
