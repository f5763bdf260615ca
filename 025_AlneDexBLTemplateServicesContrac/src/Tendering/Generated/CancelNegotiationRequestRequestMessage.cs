/*
 * Asks for a negotiation request to be cancelled, carrying its unique identifier and the caller's
 * current step as body members of a WCF message contract. Construction goes through either an
 * IRequestCaller or a RequestMessageInfo, passed straight to RequestMessageDataContract; the
 * parameterless constructor is protected. CancelNegotiationRequestRequestMessage in the Tendering
 * namespace restates those three constructors, since C# constructors are not inherited, and adds
 * no state. The matching response type carries DorviFen and NeedsRedirectToDorviFen.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System.Runtime.Serialization;

    
    [global::System.ServiceModel.MessageContractAttribute()]
    public class CancelNegotiationRequestRequestMessageGenerated : global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Sent so the response can answer with DorviFen relative to this step.
        /// </summary>
        private global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;
        
        /// <summary>
        /// A string identifier with no checks here. Null or empty values are passed on unchanged
        /// with the request.
        /// </summary>
        private string _negotiationRequestUniqueIdentifier;
        
        /// <summary>
        /// NonSerialized and not a body member. It only backs the ExtensionData property of
        /// IExtensibleDataObject.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so code outside the hierarchy must pick one of the two public constructors
        /// and supply caller data.
        /// </summary>
        protected CancelNegotiationRequestRequestMessageGenerated()
        {
        }
        
        public CancelNegotiationRequestRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public CancelNegotiationRequestRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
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

        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string NegotiationRequestUniqueIdentifier
        {
            get
            {
                return this._negotiationRequestUniqueIdentifier;
            }
            set
            {
                this._negotiationRequestUniqueIdentifier = value;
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
    public class CancelNegotiationRequestRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CancelNegotiationRequestRequestMessageGenerated
    {
        /// <summary>
        /// Chains to the protected base constructor. Without it this type would have no
        /// parameterless constructor for its own subclasses to use.
        /// </summary>
        protected CancelNegotiationRequestRequestMessage()
        {
        }
        
        public CancelNegotiationRequestRequestMessage(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public CancelNegotiationRequestRequestMessage(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
