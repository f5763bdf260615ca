/*
 * Returns the outcome of cancelling a procedure request after publication as a WCF message
 * contract with six body members. They are a target step DorviFen, the redirect flag, an error
 * message with its parameters, an OnGoingWorkflow flag and a next-state label. ExtensionData is
 * not a body member. The public CancelProcedureRequestAfterPublishResponseMessage derives from the
 * Generated base and adds nothing.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System.Runtime.Serialization;

    
    [global::System.ServiceModel.MessageContractAttribute()]
    public class CancelProcedureRequestAfterPublishResponseMessageGenerated : global::Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        
        private global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _dorviFen;
        
        /// <summary>
        /// Independent of DorviFen. False by default, so it has to be set explicitly for a redirect
        /// to be signalled.
        /// </summary>
        private bool _needsRedirectToDorviFen;
        
        /// <summary>
        /// ErrorMessage and ErrorMessageParams are separate members, and the message is not
        /// formatted with its parameters in this class.
        /// </summary>
        private string _errorMessage;
        
        /// <summary>
        /// Null unless set, not an empty list, so a reader should check for null before iterating.
        /// </summary>
        private global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> _errorMessageParams;
        
        /// <summary>
        /// False by default, like NeedsRedirectToDorviFen, so it reads false unless the producer
        /// sets it.
        /// </summary>
        private bool _onGoingWorkflow;
        
        /// <summary>
        /// Null unless set. Nothing here checks that it matches the state the request asked for in
        /// RequestNextState.
        /// </summary>
        private string _nextStateLabel;
        
        /// <summary>
        /// NonSerialized; it backs ExtensionData only.
        /// </summary>
        [global::System.NonSerializedAttribute()]
        private global::System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract DorviFen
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
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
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
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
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
        
        /// <summary>
        /// Typed as a list of strings, so any numeric parameters must be converted before they are
        /// added.
        /// </summary>
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public global::Fenlalio.CommonLibrary.SOA.CustomListDataContract<string> ErrorMessageParams
        {
            get
            {
                return this._errorMessageParams;
            }
            set
            {
                this._errorMessageParams = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public bool OnGoingWorkflow
        {
            get
            {
                return this._onGoingWorkflow;
            }
            set
            {
                this._onGoingWorkflow = value;
            }
        }
        
        [global::System.ServiceModel.MessageBodyMemberAttribute()]
        public string NextStateLabel
        {
            get
            {
                return this._nextStateLabel;
            }
            set
            {
                this._nextStateLabel = value;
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
    public class CancelProcedureRequestAfterPublishResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CancelProcedureRequestAfterPublishResponseMessageGenerated
    {
    }
}
