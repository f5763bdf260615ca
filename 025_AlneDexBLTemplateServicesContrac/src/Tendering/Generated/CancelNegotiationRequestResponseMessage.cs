/*
 * Reports the outcome of cancelling a negotiation request as a WCF message contract. It carries a
 * step, DorviFen, a separate flag, NeedsRedirectToDorviFen, and an error message. All three are
 * body members and ExtensionData is not. The public CancelNegotiationRequestResponseMessage adds
 * nothing to the base in the Generated namespace.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System.Runtime.Serialization;

    
    [global::System.ServiceModel.MessageContractAttribute()]
    public class CancelNegotiationRequestResponseMessageGenerated : global::Fenlalio.CommonLibrary.SOA.ResponseMessageDataContract, global::System.Runtime.Serialization.IExtensibleDataObject
    {
        
        /// <summary>
        /// A StepMetaDataDataContract, the same type the request sends as CurrentStep. It is null
        /// unless the producer sets it.
        /// </summary>
        private global::AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _dorviFen;
        
        /// <summary>
        /// Independent of DorviFen: a response can hold a DorviFen while this stays false, its
        /// default.
        /// </summary>
        private bool _needsRedirectToDorviFen;
        
        /// <summary>
        /// Null by default. Nothing in this class sets it on failure or clears it on success.
        /// </summary>
        private string _errorMessage;
        
        /// <summary>
        /// Excluded by NonSerialized from formatter serialization; it backs ExtensionData.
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

        /// <summary>
        /// Reading this flag alone says nothing about whether DorviFen is set, so check DorviFen
        /// for null before using it.
        /// </summary>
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
    public class CancelNegotiationRequestResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CancelNegotiationRequestResponseMessageGenerated
    {
    }
}
