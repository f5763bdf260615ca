/*
 * Holds the reply to a save-negotiation-reply call as a WCF message contract with four body
 * members: the DorviFen step, the redirect flag, an error message and the saved reply. The class
 * declares no constructor, so it gets an implicit public parameterless one that calls the base
 * response type's parameterless constructor. All properties are unvalidated get/set pairs over
 * private fields.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System.Runtime.Serialization;
    using System;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class SaveNegotiationReplyResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Stays null unless the service assigns a step.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _dorviFen;

        /// <summary>
        /// When true, the client is expected to move to DorviFen after the save.
        /// </summary>
        private bool _needsRedirectToDorviFen;

        /// <summary>
        /// Null when no error text was set; nothing here ties it to the redirect flag or the saved
        /// reply.
        /// </summary>
        private string _errorMessage;

        private AlneDex.Services.Marketplace.Contracts.Tendering.NegotiationReplyDataContract _savedNegotiationReply;

        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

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

        /// <summary>
        /// A bool defaults to false, so a response that never assigns this property sends false.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public bool NeedsRedirectToDorviFen
        {
            get
            {
                return this._needsRedirectToDorviFen;
            }
            set
            {
                this._needsRedirectToDorviFen = value;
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

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.NegotiationReplyDataContract SavedNegotiationReply
        {
            get
            {
                return this._savedNegotiationReply;
            }
            set
            {
                this._savedNegotiationReply = value;
            }
        }

        /// <summary>
        /// Not marked MessageBodyMember, so it is not one of the message's body elements.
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
