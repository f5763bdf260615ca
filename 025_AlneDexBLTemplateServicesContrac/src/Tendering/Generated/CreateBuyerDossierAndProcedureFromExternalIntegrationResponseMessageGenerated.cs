/*
 * Defines the response body for the buyer dossier and procedure external integration call. It
 * carries PPI, a Success flag, a stack trace string, a nullable error code and two string lists of
 * error messages, each a MessageBodyMember over a plain field. Nothing here ties the fields
 * together, so Success can be false while the error fields stay null, or true alongside messages.
 * Readers must therefore check each field on its own.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    using CD = Fenlalio.CommonLibrary.SOA;


    [System.ServiceModel.MessageContract()]
    public class CreateBuyerDossierAndProcedureFromExternalIntegrationResponseMessageGenerated : CD.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        [System.NonSerialized]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        private string _pPIField;
        /// <summary>
        /// Success is a plain bool and reads false until set, so an unpopulated response looks like
        /// a failure.
        /// </summary>
        private bool _successField;
        private string _stackTraceField;
        /// <summary>
        /// Nullable around ExternalIntegrationErrorCodesDataContract, so null means no code was set
        /// and differs from every value of that type.
        /// </summary>
        private System.Nullable<global::Fenlalio.CommonLibrary.Services.Contracts.Common.ExternalIntegrationErrorCodesDataContract> _errorCodeField;
        private CD.CustomListDataContract<string> _errorMessagesField;
        private CD.CustomListDataContract<string> _errorMessagesAdditionalField;
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string PPI
        {
            get
            {
                return this._pPIField;
            }
            set
            {
                this._pPIField = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool Success
        {
            get
            {
                return this._successField;
            }
            set
            {
                this._successField = value;
            }
        }
        
        /// <summary>
        /// Stored as the plain string assigned, and the setter neither formats nor truncates it.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string StackTrace
        {
            get
            {
                return this._stackTraceField;
            }
            set
            {
                this._stackTraceField = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public System.Nullable<global::Fenlalio.CommonLibrary.Services.Contracts.Common.ExternalIntegrationErrorCodesDataContract> ErrorCode
        {
            get
            {
                return this._errorCodeField;
            }
            set
            {
                this._errorCodeField = value;
            }
        }
        
        /// <summary>
        /// ErrorMessages and ErrorMessagesAdditional are separate CustomListDataContract lists of
        /// strings. Each stays null until assigned, and nothing merges them.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CD.CustomListDataContract<string> ErrorMessages
        {
            get
            {
                return this._errorMessagesField;
            }
            set
            {
                this._errorMessagesField = value;
            }
        }
        
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public CD.CustomListDataContract<string> ErrorMessagesAdditional
        {
            get
            {
                return this._errorMessagesAdditionalField;
            }
            set
            {
                this._errorMessagesAdditionalField = value;
            }
        }
        
        /// <summary>
        /// Not a body member, and it only holds the ExtensionDataObject assigned for
        /// IExtensibleDataObject.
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
