/*
 * Message contract for the get-by-id categorization response, carrying the single result as its
 * one body part. Construction relies on the implicit constructor and the
 * ResponseMessageDataContract base.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Categories.Generated
{
    
    
    [global::System.ServiceModel.MessageContractAttribute()]
    public class CategorizationGetByIdResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Typed as the hand-written CategorizationDataContract, so GetMainCategory is available on
        /// the result; it is null until set.
        /// </summary>
        private CategorizationDataContract _queryResult;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public CategorizationDataContract QueryResult
        {
            get
            {
                return this._queryResult;
            }
            set
            {
                this._queryResult = value;
            }
        }
        
        /// <summary>
        /// Not a body member, so it is not part of the message.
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
