/*
 * Holds the two body parts of a save-negotiation-reply call, CurrentStep and NegotiationReply, as
 * a WCF message contract whose properties are plain get/set wrappers over private fields. The two
 * constructors that take an argument pass it straight to the base request type, and the derived
 * SaveNegotiationReplyRequestMessage repeats all three constructors. Nothing checks the values, so
 * either part can be sent as null.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System.Runtime.Serialization;
    using System;
    
    
    [System.ServiceModel.MessageContractAttribute()]
    public partial class SaveNegotiationReplyRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {

        /// <summary>
        /// The step the caller was on when saving; the response answers with DorviFen, so the
        /// service can move the workflow forward from this point.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;

        /// <summary>
        /// Null until set; the setter accepts any value, including null.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.Tendering.NegotiationReplyDataContract _negotiationReply;

        /// <summary>
        /// NonSerialized keeps this field out of field-by-field serialization; the data reaches it
        /// only through the ExtensionData property.
        /// </summary>
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected, so only derived types can build the message without a caller or request info.
        /// </summary>
        protected SaveNegotiationReplyRequestMessageGenerated() {
        }

        public SaveNegotiationReplyRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller) {
        }

        public SaveNegotiationReplyRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo) {
        }

        /// <summary>
        /// Serialized as a body element named after the property, so renaming the property changes
        /// the wire contract.
        /// </summary>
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
        public AlneDex.Services.Marketplace.Contracts.Tendering.NegotiationReplyDataContract NegotiationReply
        {
            get
            {
                return this._negotiationReply;
            }
            set
            {
                this._negotiationReply = value;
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
