/*
 * Returns the outcome of cancelling a procedure request before publication as a WCF message
 * contract with four body members: a target step DorviFen, the redirect flag, an error message and
 * a next-state label. The public CancelProcedureRequestBeforePublishResponseMessage adds nothing
 * to the Generated base. Unlike the after-publish response, it has no ErrorMessageParams and no
 * OnGoingWorkflow flag, so callers cannot read those from it.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System.Runtime.Serialization;

    
    [global::System.ServiceModel.MessageContractAttribute()]
    public class CancelProcedureRequestBeforePublishResponseMessageGenerated : global::Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// The same StepMetaDataDataContract type the request sent as CurrentStep. It is null
        /// unless the producer sets it, so check it before following the redirect flag.
        /// </summary>
        private global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _dorviFen;
        
        /// <summary>
        /// Independent of DorviFen and false by default, so a redirect has to be signalled
        /// explicitly.
        /// </summary>
        private bool _needsRedirectToDorviFen;
        
        /// <summary>
        /// Null by default, and nothing in this class fills it.
        /// </summary>
        private string _errorMessage;
        
        /// <summary>
        /// A label string that is null unless set. Nothing here checks it against the
        /// RequestNextState the request sent.
        /// </summary>
        private string _nextStateLabel;
        
        /// <summary>
        /// NonSerialized and not a body member; it backs ExtensionData.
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
    public class CancelProcedureRequestBeforePublishResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CancelProcedureRequestBeforePublishResponseMessageGenerated
    {
    }
}
