/*
 * Message contract for the item get-all response, with one body part that holds the list of items.
 * It is built through the implicit constructor and the ResponseMessageDataContract base.
 */
namespace AlneDex.CommonBusiness.Services.Contracts.Categories.Generated
{
    
    
    [global::System.ServiceModel.MessageContractAttribute()]
    public class CategorizationItemGetAllResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        [global::System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// The element type is the hand-written CategorizationItemDataContract; the list stays null
        /// until assigned.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<CategorizationItemDataContract> _queryResult;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<CategorizationItemDataContract> QueryResult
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
        /// Carries no message attribute, so it is not a part of the response.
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
