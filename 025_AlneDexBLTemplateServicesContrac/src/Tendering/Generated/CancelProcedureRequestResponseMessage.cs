/*
 * Returns the outcome of cancelling a procedure request as a WCF message contract with four body
 * members: a target step DorviFen, the redirect flag, an error message and a next-state label. Its
 * members match the before-publish response one for one. The public
 * CancelProcedureRequestResponseMessage derives from the Generated base and adds nothing. Neither
 * class declares a constructor, so both get a public parameterless one.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System.Runtime.Serialization;

    
    [global::System.ServiceModel.MessageContractAttribute()]
    public class CancelProcedureRequestResponseMessageGenerated : global::Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// Null unless set, so a reader should check it for null before acting on
        /// NeedsRedirectToDorviFen.
        /// </summary>
        private global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _dorviFen;
        
        /// <summary>
        /// Independent of DorviFen. False by default, so a redirect has to be set explicitly.
        /// </summary>
        private bool _needsRedirectToDorviFen;
        
        /// <summary>
        /// Null by default, and nothing in this class fills it.
        /// </summary>
        private string _errorMessage;
        
        /// <summary>
        /// Null unless set. Nothing here compares it with the RequestNextState the request sent.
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
    public class CancelProcedureRequestResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CancelProcedureRequestResponseMessageGenerated
    {
    }
}
