/*
 * Request message for rescheduling or terminating replies reception. It carries the current step
 * metadata and a request amendment document as body elements. The matching response type returns a
 * success flag, an error text, a DorviFen step and a nullable NeedsRedirectToDorviFen flag.
 * Constructors only forward caller or request info to RequestMessageDataContract, and
 * RescheduleTerminateRepliesReceptionRequestMessage derives from it through the same three
 * constructors.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.ServiceModel;
    using System.Runtime.Serialization;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using AlneDex.Services.Marketplace.Contracts.Tendering;
    using Fenlalio.CommonLibrary.SOA;
    
    
    [MessageContractAttribute()]
    public partial class RescheduleTerminateRepliesReceptionRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// Null until set; the message does not check it.
        /// </summary>
        private StepMetaDataDataContract _currentStep;

        /// <summary>
        /// Typed as RequestAmendmentDataContract, not ProcedureRequestDataContract, despite the
        /// CurrentDocument name.
        /// </summary>
        private RequestAmendmentDataContract _currentDocument;


        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;
        
        /// <summary>
        /// Protected, so outside code must supply caller or request info.
        /// </summary>
        protected RescheduleTerminateRepliesReceptionRequestMessageGenerated()
        {
        }
        
        public RescheduleTerminateRepliesReceptionRequestMessageGenerated(IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public RescheduleTerminateRepliesReceptionRequestMessageGenerated(RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        
        /// <summary>
        /// The element name on the wire follows the property name, so renaming it breaks existing
        /// callers.
        /// </summary>
        [MessageBodyMemberAttribute()]
        public StepMetaDataDataContract CurrentStep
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

        [MessageBodyMemberAttribute()]
        public RequestAmendmentDataContract CurrentDocument
        {
            get
            {
                return this._currentDocument;
            }
            set
            {
                this._currentDocument = value;
            }
        }

        public ExtensionDataObject ExtensionData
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
