/*
 * Asks for an award to be cancelled, sending the award's identifier and the caller's current step
 * as WCF message body members. A request can only be built from outside through a constructor that
 * takes an IRequestCaller or a RequestMessageInfo, and each is handed unchanged to
 * RequestMessageDataContract. The parameterless constructor is protected. The public
 * CancelAwardRequestMessage repeats all three constructors because C# does not inherit
 * constructors, and it adds no members.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System.Runtime.Serialization;

    
    [global::System.ServiceModel.MessageContractAttribute()]
    public class CancelAwardRequestMessageGenerated : global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Sent as its own body part. It stays null unless the caller sets it, and nothing here
        /// checks it.
        /// </summary>
        private global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;
        
        private string _awardUniqueIdentifier;
        
        /// <summary>
        /// Excluded from formatter serialization by NonSerialized, and not a message body member.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so outside code cannot create a request without caller data through new.
        /// Subclasses can still chain to it.
        /// </summary>
        protected CancelAwardRequestMessageGenerated()
        {
        }
        
        /// <summary>
        /// Hands the caller to RequestMessageDataContract unchanged. No members are set here, so
        /// CurrentStep and AwardUniqueIdentifier start null.
        /// </summary>
        public CancelAwardRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public CancelAwardRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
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
        public string AwardUniqueIdentifier
        {
            get
            {
                return this._awardUniqueIdentifier;
            }
            set
            {
                this._awardUniqueIdentifier = value;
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
    public class CancelAwardRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CancelAwardRequestMessageGenerated
    {
        protected CancelAwardRequestMessage()
        {
        }
        
        public CancelAwardRequestMessage(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public CancelAwardRequestMessage(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
