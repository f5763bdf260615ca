/*
 * Asks for a procedure request to be cancelled before publication. It sends the request
 * identifier, the requested next state and the caller's current step as body members of a WCF
 * message contract. It must be built from an IRequestCaller or a RequestMessageInfo, forwarded
 * unchanged to RequestMessageDataContract, since the parameterless constructor is protected. The
 * public CancelProcedureRequestBeforePublishRequestMessage restates the three constructors and
 * adds no state. It carries fewer fields than the after-publish request, with no ProcedurePPI and
 * no comments.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System.Runtime.Serialization;

    
    [global::System.ServiceModel.MessageContractAttribute()]
    public class CancelProcedureRequestBeforePublishRequestMessageGenerated : global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// No format check here; an empty or null identifier is sent as is.
        /// </summary>
        private string _requestUniqueIdentifier;
        
        /// <summary>
        /// A free string with no allowed states enforced, so a misspelt state goes out unchanged.
        /// </summary>
        private string _requestNextState;

        /// <summary>
        /// The step the caller is on. The response answers with DorviFen and
        /// NeedsRedirectToDorviFen.
        /// </summary>
        private global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;
        
        /// <summary>
        /// NonSerialized and not a body member; it only backs ExtensionData.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so outside code must supply caller data through a public constructor.
        /// </summary>
        protected CancelProcedureRequestBeforePublishRequestMessageGenerated()
        {
        }
        
        public CancelProcedureRequestBeforePublishRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public CancelProcedureRequestBeforePublishRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }

        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string RequestUniqueIdentifier
        {
            get
            {
                return this._requestUniqueIdentifier;
            }
            set
            {
                this._requestUniqueIdentifier = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string RequestNextState
        {
            get
            {
                return this._requestNextState;
            }
            set
            {
                this._requestNextState = value;
            }
        }

        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep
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
        
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData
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


    [global::System.ServiceModel.MessageContractAttribute()]
    public class CancelProcedureRequestBeforePublishRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CancelProcedureRequestBeforePublishRequestMessageGenerated
    {
        /// <summary>
        /// Chains to the protected base constructor, which keeps a parameterless path available to
        /// further subclasses only.
        /// </summary>
        protected CancelProcedureRequestBeforePublishRequestMessage()
        {
        }
        
        public CancelProcedureRequestBeforePublishRequestMessage(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        /// <summary>
        /// Passes the RequestMessageInfo straight to the base. This class adds no logic of its own.
        /// </summary>
        public CancelProcedureRequestBeforePublishRequestMessage(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
