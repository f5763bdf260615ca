/*
 * Returns the outcome of saving a procedure reply as five body members: the DorviFen step, the
 * redirect flag, an error message, the saved reply and the reply lots. With no declared
 * constructor, the class gets an implicit public parameterless one that chains to the base
 * response type. Every property is a get/set over its own private field with no checks, and
 * ExtensionData backs IExtensibleDataObject without being a body member.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System.Runtime.Serialization;
    using System;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class SaveProcedureReplyResponseMessageGenerated : Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        /// <summary>
        /// Null unless the service assigns a step.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _dorviFen;

        /// <summary>
        /// When true, the client should move on to DorviFen after the save.
        /// </summary>
        private bool _needsRedirectToDorviFen;

        /// <summary>
        /// Null when unset; nothing here ties it to the redirect flag.
        /// </summary>
        private string _errorMessage;

        /// <summary>
        /// Same ProcedureReplyDataContract type as Reply on the request.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyDataContract _savedReply;

        /// <summary>
        /// Null until set, which is not the same as an empty list; its items share the
        /// LotDataContract type of CurrentLots on the request.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.LotDataContract> _replyLots;

        /// <summary>
        /// NonSerialized keeps this field out of field-by-field serialization.
        /// </summary>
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
        /// Defaults to false, so an unassigned flag is sent as false.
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
        public AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyDataContract SavedReply
        {
            get
            {
                return this._savedReply;
            }
            set
            {
                this._savedReply = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.LotDataContract> ReplyLots
        {
            get
            {
                return this._replyLots;
            }
            set
            {
                this._replyLots = value;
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
