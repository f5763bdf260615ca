/*
 * Holds the request for saving a procedure reply as three body members: the current step, the
 * reply and the current lots, each an unvalidated get/set over a private field. The public
 * constructors pass a caller or request info to the base request type, and the protected
 * parameterless one can be reached only from derived types such as
 * SaveProcedureReplyRequestMessage.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System.Runtime.Serialization;
    using System;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class SaveProcedureReplyRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {

        /// <summary>
        /// Same StepMetaDataDataContract type as DorviFen on the response.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;

        private AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyDataContract _reply;

        /// <summary>
        /// Null until set, which is not the same as an empty list; ReplyLots on the response uses
        /// the same LotDataContract item type.
        /// </summary>
        private Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.LotDataContract> _currentLots;

        /// <summary>
        /// NonSerialized keeps this field out of field-by-field serialization.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so outside code must pass a caller or request info.
        /// </summary>
        protected SaveProcedureReplyRequestMessageGenerated() {
        }

        public SaveProcedureReplyRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }

        public SaveProcedureReplyRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep
        {
            get
            {
                return this._currentStep;
            }
            set
            {
                this._currentStep = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.ProcedureReplyDataContract Reply
        {
            get
            {
                return this._reply;
            }
            set
            {
                this._reply = value;
            }
        }

        [System.ServiceModel.MessageBodyMemberAttribute()]
        public Fenlalio.CommonLibrary.SOA.CustomListDataContract<AlneDex.Services.Marketplace.Contracts.Tendering.LotDataContract> CurrentLots
        {
            get
            {
                return this._currentLots;
            }
            set
            {
                this._currentLots = value;
            }
        }

        /// <summary>
        /// Carries no MessageBodyMember attribute, so it is not a body element.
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
