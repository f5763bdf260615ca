namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Services.Contracts;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.Common;
    using AlneDex.Services.Marketplace.Contracts;
    using System.ServiceModel;
   
// Managed Code
//*************
//Please remember that this generated class and message cant contain any traditional managed code, as it will be overwriten after any model change
    
    [MessageContract()]
    public partial class AwardCancelRequestMessageGenerated : RequestMessageDataContract, IExtensibleDataObject
    {
        
        /// <summary>
        /// Textual identifier of the award to cancel, as opposed to the numeric ids used by the
        /// bulk cancel request.
        /// </summary>
        private string _awardUniqueIdentifier;
        
        /// <summary>
        /// Free text reasons for the cancellation; nothing here enforces length or presence.
        /// </summary>
        private string _cancelationReasons;

		/// <summary>
		/// Procedure step the caller is on when cancelling, sent with the request alongside the
		/// award.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;

		/// <summary>
		/// Typed as an interface, so serializing it depends on the concrete contract types being
		/// known to the serializer.
		/// </summary>
		private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.IProcedureDocumentDataContract _document;

        /// <summary>
        /// Kept out of serialization; it only holds unmodelled members.
        /// </summary>
        [NonSerialized()]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Protected constructor to prevent initialization of a MessageContract without mandatory constructor parameters (request caller),
        /// do not remove, required for serialization. 
        /// </summary>
        protected AwardCancelRequestMessageGenerated()
        {
        }

        /// <summary>
        /// Create a request message and add the request caller information to the message.
        /// </summary>
        /// <param name="reqCaller">needed to pass down request caller info (current client, TraceId etc)</param>
        public AwardCancelRequestMessageGenerated(IRequestCaller reqCaller)
                : base(reqCaller)
        {
        }

        /// <summary>
        /// Creating a request message and add the request caller information to the message.
        /// </summary>
        /// <param name="requestCallerInfo">needed to pass down request caller info (current client, TraceId etc)</param>
        public AwardCancelRequestMessageGenerated(RequestMessageInfo reqInfo)
                : base(reqInfo)
        {
        }

        /// <summary>
        /// <para xml:lang="en">Wrapped property for AwardUniqueIdentifier</para>
        /// </summary>
        [MessageBodyMember()]
        public string AwardUniqueIdentifier
        {
            get
            {
                return this._awardUniqueIdentifier;
            }
            set
            { this._awardUniqueIdentifier = value; }
        }

        /// <summary>
        /// /// <para xml:lang="en">Wrapped property for CancelationReasons</para>
        /// </summary>
        [MessageBodyMember()]
        public string CancelationReasons
        {
            get
            {
                return this._cancelationReasons;
            }
            set
            { this._cancelationReasons = value; }
        }

        /// <summary>
        /// /// <para xml:lang="en">Wrapped property for CurrentStep</para>
        /// </summary>
        [MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep
        {
            get
            {
                return this._currentStep;
            }
            set
            { this._currentStep = value; }
        }

        /// <summary>
        /// /// <para xml:lang="en">Wrapped property for Document</para>
        /// </summary>
        [MessageBodyMember()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.IProcedureDocumentDataContract Document
        {
            get
            {
                // Returns whatever instance was set, including null when no document accompanies
                // the cancellation.
                return this._document;
            }
            set
            { this._document = value; }
        }

        /// <summary>
        /// <para xml:lang="en">Gets or sets the structure containing all custom data contract information.</para>
        /// <para xml:lang="pt">Obtém ou estabelece a estrutura contendo toda a informação de "custom data contracts" (contratos de dados).</para>
        /// </summary>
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
