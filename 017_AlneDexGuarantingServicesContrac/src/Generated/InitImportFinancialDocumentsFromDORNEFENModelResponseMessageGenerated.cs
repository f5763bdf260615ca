/*
 * Carries two separate text results, an error message and a success message, as SOAP body parts on
 * top of the envelope that ResponseMessageDataContract supplies. Nothing links the two strings, so
 * a response may hold both, either or neither, and a reader has to test each one for null before
 * using it.
 */
namespace AlneDex.Guaranting.Services.Contracts.Contracts.Generated
{
    using System.ServiceModel;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class InitImportFinancialDocumentsFromDORNEFENModelResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private string _importErrorMessage;
        
        private string _importSuccessMessage;
        
        /// <summary>
        /// The field is NonSerialized and the ExtensionData property has no MessageBodyMember
        /// attribute, so data kept through IExtensibleDataObject is not written as a body part.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ImportErrorMessage
        {
            get
            {
                return this._importErrorMessage;
            }
            set
            {
                this._importErrorMessage = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ImportSuccessMessage
        {
            get
            {
                return this._importSuccessMessage;
            }
            set
            {
                this._importSuccessMessage = value;
            }
        }
        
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
