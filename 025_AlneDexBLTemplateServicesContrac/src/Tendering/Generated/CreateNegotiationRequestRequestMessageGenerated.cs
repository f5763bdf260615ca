/*
 * Request contract for creating a negotiation request, combining string identifiers with two
 * structured values: the request type and the current step. The constructors hand the caller or
 * request info to RequestMessageDataContract, and every property after that is a plain field
 * accessor, so values reach the wire unvalidated. The matching response carries a member named
 * DorviFen of the same StepMetaDataDataContract type as CurrentStep.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// No WrapperName is given, so with the default wrapped body the wrapper element takes the name
    /// of the message type that the operation uses.
    /// </summary>
    [System.ServiceModel.MessageContractAttribute()]
    public class CreateNegotiationRequestRequestMessageGenerated : Fenlalio.CommonLibrary.SOA.RequestMessageDataContract, System.Runtime.Serialization.IExtensibleDataObject
    {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject _extensionDataField;
        /// <summary>
        /// These four string fields have no format rules, and each may be null when sent.
        /// </summary>
        private string _reference;
        private string _pPI;
        private string _docUniqueName;
        private string _buyerDossierUniqueIdentifier;
        private AlneDex.Services.Marketplace.Contracts.Tendering.NegotiationRequestTypeDataContract _negotiationRequestType;
        /// <summary>
        /// Same type as the response's DorviFen member; no code in these contracts copies one into
        /// the other.
        /// </summary>
        private AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract _currentStep;
        /// <summary>
        /// Protected, with an implicit base() call, so outside code must use a constructor that
        /// takes a caller or request info.
        /// </summary>
        protected CreateNegotiationRequestRequestMessageGenerated()
        {
        }
        public CreateNegotiationRequestRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        public CreateNegotiationRequestRequestMessageGenerated(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string Reference
        {
            get
            {
                return this._reference;
            }
            set
            {
                this._reference = value;
            }
        }
        /// <summary>
        /// Sent under the element name PPI; the backing field is spelled _pPI, but only the
        /// property name reaches the wire.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string PPI
        {
            get
            {
                return this._pPI;
            }
            set
            {
                this._pPI = value;
            }
        }
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string DocUniqueName
        {
            get
            {
                return this._docUniqueName;
            }
            set
            {
                this._docUniqueName = value;
            }
        }
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public string BuyerDossierUniqueIdentifier
        {
            get
            {
                return this._buyerDossierUniqueIdentifier;
            }
            set
            {
                this._buyerDossierUniqueIdentifier = value;
            }
        }
        /// <summary>
        /// Stored as given; nothing here checks it against CurrentStep.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.Tendering.NegotiationRequestTypeDataContract NegotiationRequestType
        {
            get
            {
                return this._negotiationRequestType;
            }
            set
            {
                this._negotiationRequestType = value;
            }
        }
        /// <summary>
        /// The response reports the following step in DorviFen, so keep this in step with what the
        /// caller shows.
        /// </summary>
        [System.ServiceModel.MessageBodyMemberAttribute()]
        public AlneDex.Services.Marketplace.Contracts.ProcedureProfile.StepMetaDataDataContract CurrentStep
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
        /// <summary>
        /// Outside the message body parts because it lacks MessageBodyMember; holds unknown data
        /// for the IExtensibleDataObject round-trip.
        /// </summary>
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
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
