/*
 * Carries the reply of an envelope-configuration init call as a WCF message contract. Each public
 * property marked MessageBodyMember becomes its own element in the message body, and each one
 * reads or writes one private field with no checks. The class derives from
 * ResponseMessageDataContract and implements IExtensibleDataObject, so the serializer can keep
 * data it does not recognise in ExtensionData. The service side fills the properties and the
 * caller reads them. Nothing in the class ties one field to another, so any agreement between,
 * say, Envelopes, LastEnvelopeIndex and EnvelopeInEdition must be kept by the code that fills the
 * message.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.Services.Contracts.Common;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    /// <summary>
    /// Message for the operation GetProcedureRequestEnvelopeConfigModel (Service ProcedureRequest).
    /// </summary>
    [MessageContract]
    public class InitProcedureRequestEnvelopeConfigModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Fields

        /// <summary>
        /// Every field starts null and changes only through its property; no property creates a
        /// default object, so readers must expect null for any member the producer left unset.
        /// </summary>
        private ProcedureRequestDataContract _currentRequest;
        private RequestAmendmentDataContract _currentAmendment;
        private StepMetaDataDataContract _currentStep;
        /// <summary>
        /// A null list and an empty list are different states here; the getter never substitutes an
        /// empty list, so check for null before enumerating.
        /// </summary>
        private CustomListDataContract<ProcedureRequestEnvelopeDataContract> _envelopes;
        /// <summary>
        /// Nullable, so null (not set) is kept apart from 0; the value is not computed from
        /// Envelopes, and adding or removing an envelope does not update it.
        /// </summary>
        private int? _lastEnvelopeIndex;
        private ProcedureRequestEnvelopeContentDataContract _contentInEdition;
        /// <summary>
        /// ContentInEdition and EnvelopeInEdition are separate fields; nothing here requires the
        /// envelope in edition to appear in Envelopes or the content to belong to that envelope.
        /// </summary>
        private ProcedureRequestEnvelopeDataContract _envelopeInEdition;
        private CustomListDataContract<ProcedureRequestEnvelopeContentTypeDataContract> _contentTypes;
        /// <summary>
        /// Nullable long, so a missing id stays null rather than turning into 0.
        /// </summary>
        private long? _requestId;
        /// <summary>
        /// Divisions, attestation documents, instruction documents and lots all share the
        /// KeyValuePairDataContract list type, so assigning one list to the wrong property still
        /// compiles; only the property name tells them apart on the wire.
        /// </summary>
        private CustomListDataContract<KeyValuePairDataContract> _divisions;
        private CustomListDataContract<KeyValuePairDataContract> _attestationDocs;
        private CustomListDataContract<KeyValuePairDataContract> _instructionDocs;
        private CustomListDataContract<KeyValuePairDataContract> _lots;
        /// <summary>
        /// Three-state flag: null, true or false. A reader that wants null to mean "not allowed"
        /// has to say so, for example CanAddOrRemoveEnvelopes == true, which yields false for null.
        /// </summary>
        private bool? _canAddOrRemoveEnvelopes;
        #endregion

        #region MessageBodyMember Property Contract

        /// <summary>
        /// ResponseMessage CurrentRequest property
        /// </summary>
        [MessageBodyMember]
        public ProcedureRequestDataContract CurrentRequest
        {
            get { return this._currentRequest; }
            set { this._currentRequest = value; }
        }

        /// <summary>
        /// ResponseMessage CurrentAmendment property
        /// </summary>
        [MessageBodyMember]
        public RequestAmendmentDataContract CurrentAmendment
        {
            get { return this._currentAmendment; }
            set { this._currentAmendment = value; }
        }

        /// <summary>
        /// ResponseMessage CurrentStep property
        /// </summary>
        [MessageBodyMember]
        public StepMetaDataDataContract CurrentStep
        {
            get { return this._currentStep; }
            set { this._currentStep = value; }
        }

        /// <summary>
        /// ResponseMessage Envelopes property
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<ProcedureRequestEnvelopeDataContract> Envelopes
        {
            get { return this._envelopes; }
            set { this._envelopes = value; }
        }

        /// <summary>
        /// ResponseMessage LastEnvelopeIndex property
        /// </summary>
        [MessageBodyMember]
        public int? LastEnvelopeIndex
        {
            get { return this._lastEnvelopeIndex; }
            set { this._lastEnvelopeIndex = value; }
        }

        /// <summary>
        /// ResponseMessage ContentInEdition property
        /// </summary>
        [MessageBodyMember]
        public ProcedureRequestEnvelopeContentDataContract ContentInEdition
        {
            get { return this._contentInEdition; }
            set { this._contentInEdition = value; }
        }

        /// <summary>
        /// ResponseMessage EnvelopeInEdition property
        /// </summary>
        [MessageBodyMember]
        public ProcedureRequestEnvelopeDataContract EnvelopeInEdition
        {
            get { return this._envelopeInEdition; }
            set { this._envelopeInEdition = value; }
        }

        /// <summary>
        /// ResponseMessage ContentTypes property
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<ProcedureRequestEnvelopeContentTypeDataContract> ContentTypes
        {
            get { return this._contentTypes; }
            set { this._contentTypes = value; }
        }

        /// <summary>
        /// ResponseMessage RequestId property
        /// </summary>
        [MessageBodyMember]
        public long? RequestId
        {
            get { return this._requestId; }
            set { this._requestId = value; }
        }

        /// <summary>
        /// ResponseMessage Divisions property
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<KeyValuePairDataContract> Divisions
        {
            get { return this._divisions; }
            set { this._divisions = value; }
        }

        /// <summary>
        /// ResponseMessage AttestationDocs property
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<KeyValuePairDataContract> AttestationDocs
        {
            get { return this._attestationDocs; }
            set { this._attestationDocs = value; }
        }

        /// <summary>
        /// ResponseMessage InstructionDocs property
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<KeyValuePairDataContract> InstructionDocs
        {
            get { return this._instructionDocs; }
            set { this._instructionDocs = value; }
        }

        /// <summary>
        /// ResponseMessage Lots property
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<KeyValuePairDataContract> Lots
        {
            get { return this._lots; }
            set { this._lots = value; }
        }

        /// <summary>
        /// ResponseMessage CanAddOrRemoveEnvelopes property
        /// </summary>
        [MessageBodyMember]
        public bool? CanAddOrRemoveEnvelopes
        {
            get { return this._canAddOrRemoveEnvelopes; }
            set { this._canAddOrRemoveEnvelopes = value; }
        }
        #endregion

        #region ExtensionData Member

        /// <summary>
        /// Backing store for data the serializer could not map to a known member; it starts null
        /// and is set only through ExtensionData.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <inheritdoc/>
        public ExtensionDataObject ExtensionData
        {
            get { return this._extensionDataField; }
            set { this._extensionDataField = value; }
        }
        #endregion
    }
}
