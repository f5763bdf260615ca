/*
 * Response message for a questionnaire import, reporting an outcome flag, an error text and the
 * e-auction data contract. The three body members are independent fields, so nothing here ties
 * ErrorMessage to a false Success.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [System.ServiceModel.MessageContract()]
    public class ImportQuestionnaireResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Nullable bool with three states: true, false, or null when never set. A test such as
        /// Success == true yields false for null, so an unset flag reads as not successful.
        /// </summary>
        private System.Nullable<bool> _success;
        
        /// <summary>
        /// Null unless the service fills it.
        /// </summary>
        private string _errorMessage;
        
        /// <summary>
        /// EAuctionRequestDataDataContract, with the doubled word, is the type name as declared. It
        /// is a different type from the EAuctionRequestDataContract used in the request.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestDataDataContract _eauctionData;
        
        [System.NonSerialized()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [System.ServiceModel.MessageBodyMember()]
        public System.Nullable<bool> Success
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
        
        [System.ServiceModel.MessageBodyMember()]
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
        
        [System.ServiceModel.MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.Eauctions.EAuctionRequestDataDataContract EauctionData
        {
            get
            {
                return this._eauctionData;
            }
            set
            {
                this._eauctionData = value;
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
