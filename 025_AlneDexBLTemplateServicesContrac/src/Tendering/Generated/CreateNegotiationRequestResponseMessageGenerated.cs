/*
 * Response contract that returns the created negotiation request's identifier, an error text, and
 * a StepMetaDataDataContract under the name DorviFen. It has no success flag, and nothing in this
 * class marks which of the identifier or ErrorMessage is meaningful. Each property is a bare field
 * accessor.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    [System.ServiceModel.MessageContractAttribute()]
    public class CreateNegotiationRequestResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        /// <summary>
        /// Same type as CurrentStep on the request; this class sets nothing itself, so the value is
        /// whatever the code building the response assigns.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _dorviFen;
        private string _createdNegotiationRequestUniqueIdentifier;
        private string _errorMessage;
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract DorviFen
        {
            get
            {
                return this._dorviFen;
            }
            set
            {
                this._dorviFen = value;
            }
        }
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string CreatedNegotiationRequestUniqueIdentifier
        {
            get
            {
                return this._createdNegotiationRequestUniqueIdentifier;
            }
            set
            {
                this._createdNegotiationRequestUniqueIdentifier = value;
            }
        }
        /// <summary>
        /// Set independently of CreatedNegotiationRequestUniqueIdentifier; no rule here keeps only
        /// one of the two filled.
        /// </summary>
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
        /// <summary>
        /// Lacks MessageBodyMember, so it is not a body part.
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
