/*
 * Asks for a procedure request to be cancelled with a reason. It sends the request identifier, the
 * reason, the requested next state and the caller's current step as body members of a WCF message
 * contract. It is built from an IRequestCaller or a RequestMessageInfo, each handed unchanged to
 * RequestMessageDataContract; the parameterless constructor is protected. The public
 * CancelProcedureRequestRequestMessage repeats those three constructors because C# does not
 * inherit them. It differs from the before-publish request only by CancelReason.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System.Runtime.Serialization;

    
    [global::System.ServiceModel.MessageContractAttribute()]
    public class CancelProcedureRequestRequestMessageGenerated : global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Not checked here; null or empty is forwarded as is.
        /// </summary>
        private string _requestUniqueIdentifier;
        
        /// <summary>
        /// A free-text string with no length or emptiness check here. Null is sent if the caller
        /// leaves it unset.
        /// </summary>
        private string _cancelReason;
        
        /// <summary>
        /// No allowed-state check happens here, so any string goes out with the request.
        /// </summary>
        private string _requestNextState;

        /// <summary>
        /// The step the caller is on. The response replies with DorviFen and
        /// NeedsRedirectToDorviFen.
        /// </summary>
        private global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;
        
        /// <summary>
        /// NonSerialized and not a body member; it backs ExtensionData.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so outside code must pick a public constructor and pass caller data.
        /// </summary>
        protected CancelProcedureRequestRequestMessageGenerated()
        {
        }
        
        public CancelProcedureRequestRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public CancelProcedureRequestRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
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
        public string CancelReason
        {
            get
            {
                return this._cancelReason;
            }
            set
            {
                this._cancelReason = value;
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
    public class CancelProcedureRequestRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CancelProcedureRequestRequestMessageGenerated
    {
        /// <summary>
        /// Chains to the protected base constructor, leaving a parameterless path only for
        /// subclasses.
        /// </summary>
        protected CancelProcedureRequestRequestMessage()
        {
        }
        
        public CancelProcedureRequestRequestMessage(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public CancelProcedureRequestRequestMessage(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
