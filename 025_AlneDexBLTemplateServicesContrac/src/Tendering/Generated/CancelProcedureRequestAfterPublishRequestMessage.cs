/*
 * Asks for a procedure request to be cancelled after publication. It sends six body members of a
 * WCF message contract: the request identifier, a ProcedurePPI value, internal and external
 * comments, the requested next state and the caller's current step. Construction needs an
 * IRequestCaller or a RequestMessageInfo, handed unchanged to RequestMessageDataContract; the
 * parameterless constructor is protected. The public
 * CancelProcedureRequestAfterPublishRequestMessage repeats those three constructors, as C# does
 * not inherit them. Compared with the before-publish request, this one adds ProcedurePPI and the
 * two comment fields.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System.Runtime.Serialization;

    
    [global::System.ServiceModel.MessageContractAttribute()]
    public class CancelProcedureRequestAfterPublishRequestMessageGenerated : global::Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// A plain string with no format check here. Null or empty values are passed on as they
        /// are.
        /// </summary>
        private string _requestUniqueIdentifier;
        
        private string _procedurePPI;
        
        /// <summary>
        /// Internal and external comments are separate body members. This class does not copy one
        /// into the other, so each must be set on its own.
        /// </summary>
        private string _internalComments;
        
        private string _externalComments;
        
        /// <summary>
        /// Sent as free text. No list of allowed states is enforced here, so any string, including
        /// null, goes out with the request.
        /// </summary>
        private string _requestNextState;

        /// <summary>
        /// The step the caller is on. The response answers with DorviFen and
        /// NeedsRedirectToDorviFen.
        /// </summary>
        private global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;
        
        /// <summary>
        /// NonSerialized and not a MessageBodyMember, so it is not one of the six body parts.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so outside code must choose a public constructor and pass caller data.
        /// </summary>
        protected CancelProcedureRequestAfterPublishRequestMessageGenerated()
        {
        }
        
        public CancelProcedureRequestAfterPublishRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }

        public CancelProcedureRequestAfterPublishRequestMessageGenerated(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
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
        public string ProcedurePPI
        {
            get
            {
                return this._procedurePPI;
            }
            set
            {
                this._procedurePPI = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string InternalComments
        {
            get
            {
                return this._internalComments;
            }
            set
            {
                this._internalComments = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string ExternalComments
        {
            get
            {
                return this._externalComments;
            }
            set
            {
                this._externalComments = value;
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
    public class CancelProcedureRequestAfterPublishRequestMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CancelProcedureRequestAfterPublishRequestMessageGenerated
    {
        /// <summary>
        /// Kept protected like the base one. It is the only parameterless path available to further
        /// subclasses.
        /// </summary>
        protected CancelProcedureRequestAfterPublishRequestMessage()
        {
        }
        
        public CancelProcedureRequestAfterPublishRequestMessage(global::Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public CancelProcedureRequestAfterPublishRequestMessage(global::Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
