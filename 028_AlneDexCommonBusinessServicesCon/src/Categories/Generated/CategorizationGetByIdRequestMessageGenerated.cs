/*
 * Message contract for fetching one categorization by id. Its body parts are the id and the
 * optional audit-fields flag. The constructors forward a caller or request info to
 * RequestMessageDataContract.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Categories.Generated
{
    
    
    /// <summary>
    /// Body parts without an Order follow ordinal name order, so GetAuditFields is written before
    /// Id.
    /// </summary>
    [global::System.ServiceModel.MessageContractAttribute()]
    public class CategorizationGetByIdRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Not nullable, so an id that is never set is sent as 0.
        /// </summary>
        private long _id;
        
        /// <summary>
        /// Nullable: null, true and false remain three distinct values.
        /// </summary>
        private System.Nullable<bool> _getAuditFields;
        
        /// <summary>
        /// Protected; only derived types reach the base's parameterless constructor through it.
        /// </summary>
        protected CategorizationGetByIdRequestMessageGenerated()
        {
        }
        
        public CategorizationGetByIdRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public CategorizationGetByIdRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public long Id
        {
            get
            {
                return this._id;
            }
            set
            {
                this._id = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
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
        /// Lacks any message attribute, so it is not one of the message's parts.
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
