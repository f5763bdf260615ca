/*
 * Carries the result of cancelling all draft amendments for a request as a WCF message contract.
 * Success and ErrorMessage are body members, while ExtensionData is not marked as one. The public
 * class at the bottom derives from the base in the Generated namespace and adds nothing, so both
 * types expose the same members.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System.Runtime.Serialization;

    
    [System.ServiceModel.MessageContractAttribute()]
    public class CancelAllDraftAmendmentsByRequestUniqueIdentifierResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Defaults to false, so a response whose Success is never set reads as a failure.
        /// </summary>
        private bool _success;
        
        private string _errorMessage;
        
        /// <summary>
        /// NonSerialized keeps this field out of formatter serialization. It only backs the
        /// ExtensionData property that IExtensibleDataObject requires.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool Success
        {
            get
            {
                return this._success;
            }
            set
            {
                this._success = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string ErrorMessage
        {
            get
            {
                return this._errorMessage;
            }
            set
            {
                this._errorMessage = value;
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
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{


    [System.ServiceModel.MessageContractAttribute()]
    public class CancelAllDraftAmendmentsByRequestUniqueIdentifierResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CancelAllDraftAmendmentsByRequestUniqueIdentifierResponseMessageGenerated
    {
    }
}
