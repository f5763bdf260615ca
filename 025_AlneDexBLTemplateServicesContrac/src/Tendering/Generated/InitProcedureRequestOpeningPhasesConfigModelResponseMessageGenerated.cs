/*
 * Carries the reply of an opening-phases config init call: the current request, amendment and
 * step; the list of phases and the phase being edited; the envelopes on offer and the ids chosen;
 * and two display flags. Each MessageBodyMember property reads or writes one private field with no
 * checks. The class derives from ResponseMessageDataContract and implements IExtensibleDataObject.
 * Links between fields, such as SelectedEnvelopes naming entries of EnvelopesList or
 * PhaseInEdition being one of Phases, are not enforced here and rest on the code that fills and
 * reads the message.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    using System;
    using System.Runtime.Serialization;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
    using AlneDex.Services.Marketplace.Contracts.Tendering;

    /// <summary>
    /// Message for the operation GetProcedureRequestOpeningPhasesConfigModel (Service ProcedureRequest).
    /// </summary>
    [MessageContract]
    public class InitProcedureRequestOpeningPhasesConfigModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        #region Fields

        private ProcedureRequestDataContract _currentRequest;
        private RequestAmendmentDataContract _currentAmendment;
        private StepMetaDataDataContract _currentStep;
        /// <summary>
        /// Null and an empty list are different states; the getter never creates a list.
        /// </summary>
        private CustomListDataContract<OpeningPhaseConfigDataContract> _phases;
        /// <summary>
        /// Not computed from Phases, so when the producer adds or removes a phase it has to set
        /// this index as well.
        /// </summary>
        private int? _lastPhaseIndex;
        /// <summary>
        /// PhaseInEdition is a separate field and need not be an element of Phases.
        /// </summary>
        private OpeningPhaseConfigDataContract _phaseInEdition;
        /// <summary>
        /// Nullable long: null means the id was not set, and it stays apart from 0.
        /// </summary>
        private long? _requestId;
        private CustomListDataContract<GetAvailableEnvelopeConfigListForPhaseQueryResultSetDataContract> _envelopesList;
        /// <summary>
        /// Selected envelopes travel as bare long values; nothing here checks that each one matches
        /// an entry of EnvelopesList, and duplicates are not removed.
        /// </summary>
        private CustomListDataContract<long> _selectedEnvelopes;
        /// <summary>
        /// Both flags are three-state; compare with == true when null should count as false.
        /// </summary>
        private bool? _canAddOrRemovePhases;
        private bool? _showOpenOnlyAfterPreviousEnvelopesCheckBox;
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
        /// ResponseMessage Phases property
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<OpeningPhaseConfigDataContract> Phases
        {
            get { return this._phases; }
            set { this._phases = value; }
        }

        /// <summary>
        /// ResponseMessage LastPhaseIndex property
        /// </summary>
        [MessageBodyMember]
        public int? LastPhaseIndex
        {
            get { return this._lastPhaseIndex; }
            set { this._lastPhaseIndex = value; }
        }

        /// <summary>
        /// ResponseMessage PhaseInEdition property
        /// </summary>
        [MessageBodyMember]
        public OpeningPhaseConfigDataContract PhaseInEdition
        {
            get { return this._phaseInEdition; }
            set { this._phaseInEdition = value; }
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
        /// ResponseMessage EnvelopesList property
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<GetAvailableEnvelopeConfigListForPhaseQueryResultSetDataContract> EnvelopesList
        {
            get { return this._envelopesList; }
            set { this._envelopesList = value; }
        }

        /// <summary>
        /// ResponseMessage SelectedEnvelopes property
        /// </summary>
        [MessageBodyMember]
        public CustomListDataContract<long> SelectedEnvelopes
        {
            get { return this._selectedEnvelopes; }
            set { this._selectedEnvelopes = value; }
        }

        /// <summary>
        /// ResponseMessage CanAddOrRemovePhases property
        /// </summary>
        [MessageBodyMember]
        public bool? CanAddOrRemovePhases
        {
            get { return this._canAddOrRemovePhases; }
            set { this._canAddOrRemovePhases = value; }
        }

        /// <summary>
        /// ResponseMessage ShowOpenOnlyAfterPreviousEnvelopesCheckBox property
        /// </summary>
        [MessageBodyMember]
        public bool? ShowOpenOnlyAfterPreviousEnvelopesCheckBox
        {
            get { return this._showOpenOnlyAfterPreviousEnvelopesCheckBox; }
            set { this._showOpenOnlyAfterPreviousEnvelopesCheckBox = value; }
        }
        #endregion

        #region ExtensionData Member

        /// <summary>
        /// Starts null; only ExtensionData reads or writes it.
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
