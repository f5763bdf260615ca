/*
 * Holds the state of a receipt display as a tree of typed value nodes, built on
 * MVCInstanceModelBase. The constructor records the requested init action and perspective and
 * names the node. It then creates one value node per field, registers each with AddChildNode in
 * field declaration order, and assigns a ReceiptDisplayModelValidator last. Each node is exposed
 * through a virtual property whose setter is protected, so only derived classes can swap a node.
 * IsDirty ORs the base flag with the flag of every node field, so an edit to any single node marks
 * the whole model as changed.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
    using System;
    using System.Collections.Generic;
    using Newtonsoft.Json;

    using Fenlalio.CommonLibrary.MvcLib.Interfaces;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.Utils;
    using Fenlalio.CommonLibrary.MvcBase.Fenlalioreceiver.Models;
    using Fenlalio.CommonLibrary.MvcBase.Documents.Models;

    /// <summary>
    /// The class is abstract, so it is only ever built through a derived class's constructor, which
    /// must pass both the init action and the perspective. Serializable takes in the plain fields,
    /// including the nullable enum backing fields, so a deserialized instance keeps whatever null
    /// or value those fields held.
    /// </summary>
    [Serializable]
    public abstract class ReceiptDisplayModelGenerated : MVCInstanceModelBase
    {
        
        /// <summary>
        /// Nullable so that "not chosen yet" can be told apart from a real enum value; the
        /// constructor may store null here.
        /// </summary>
        private ReceiptDisplayInitActionEnum? _initAction = null;
        /// <summary>
        /// Unlike CurrentPerspective, this getter writes its default back into the field. After the
        /// first read the field is no longer null, so the action seen by later code stays fixed
        /// until the setter is called.
        /// </summary>
        public ReceiptDisplayInitActionEnum InitAction
        {
            get
            {
                // Example: a model built with initAction null has a null field here, so the first
                // read takes this branch.
                if (this._initAction == null)
                {
                    // Storing the default, rather than only returning it, means a serialized copy
                    // taken after the first read carries Index instead of null.
                    this._initAction = ReceiptDisplayInitActionEnum.Index;
                }
                // Safe to read Value because the branch above guarantees the field is non-null at
                // this point.
                return this._initAction.Value;
            }
            // The setter takes a non-nullable value, so once set from outside the field can never
            // return to null through this property.
            set { this._initAction = value; }
        }

        /// <summary>
        /// Resolves a null perspective to Default on every read but never stores it, so
        /// _enumCurrentPerspective stays null until the setter runs. For example, a model built
        /// with initPerspective null reports Default on each read, and a serialized copy still
        /// carries null.
        /// </summary>
        public ReceiptDisplayPerspectiveEnum CurrentPerspective
        {
            get
            {
                // This null check is the only place the missing-perspective case is resolved; the
                // backing field itself is declared further down, next to the constructor.
                if (this._enumCurrentPerspective == null)
                    return ReceiptDisplayPerspectiveEnum.Default;
                else
                    return this._enumCurrentPerspective.Value;
            }
            // Assigning here turns the non-nullable value into a stored one, so later reads take
            // the else branch and return it unchanged.
            set
            {
                this._enumCurrentPerspective = value;
            }
        }
        List<String> availableScreenCodes;

        /// <summary>
        /// Every field from here through _envelopeLabel is created and registered by the
        /// constructor, and IsDirty reads each of them directly. A derived class that leaves one of
        /// them null would make IsDirty throw a NullReferenceException when evaluation reaches it.
        /// </summary>
        private BooleanValueNode _displayVAT;
        private StringValueNode _displayName;
        private StringValueNode _companyName;
        private StringValueNode _companyVAT;
        private StringValueNode _receivedByCompanyName;
        private StringValueNode _receivedByCompanyVAT;
        /// <summary>
        /// A collection node for receipt recipients, unlike the single-value string and boolean
        /// nodes around it.
        /// </summary>
        private FenlalioReceiptRecipientModelValueNodeCollectionValueNode _receivers;
        private StringValueNode _buyerName;
        private StringValueNode _buyerVAT;
        private BooleanValueNode _documentSigned;
        private BooleanValueNode _documentHasAttachments;
        private StringValueNode _externalComments;
        private StringValueNode _documentSignedBy;
        private StringValueNode _documentSerialNumber;
        private StringValueNode _documentIssuer;
        /// <summary>
        /// Held as a DateTimeValueNode, whereas the certificate and signature dates further down
        /// are held as plain string nodes.
        /// </summary>
        private DateTimeValueNode _documentValidUntil;
        /// <summary>
        /// A single node that wraps a whole receipt model, as opposed to the collection nodes used
        /// for attachments and recipients.
        /// </summary>
        private FenlalioReceiptModelValueNode _fenlalioReceipt;
        private StringValueNode _authority;
        private StringValueNode _hashData;
        private DateTimeValueNode _validationDate;
        private StringValueNode _timeStampToken;
        private StringValueNode _documentInformationDescription;
        private StringValueNode _documentInformationName;
        private StringValueNode _documentInformationHash;
        private StringValueNode _signatureInformationType;
        private StringValueNode _signatureInformationDate;
        private StringValueNode _signatureInformationDocumentHash;
        private StringValueNode _signatureInformationValIdation;
        private StringValueNode _signatureInformationDetail;
        private StringValueNode _certificateInformationSerialNumber;
        private StringValueNode _certificateInformationIssuedTo;
        private StringValueNode _certificateInformationIssuer;
        private StringValueNode _certificateInformationValIdFrom;
        private StringValueNode _certificateInformationValIdUntil;
        private StringValueNode _certificateInformationState;
        /// <summary>
        /// These ValidFrom and ValidUntil fields are separate nodes from the ValIdFrom and
        /// ValIdUntil fields above. Each pair is created, registered and dirty-checked on its own,
        /// so writing to one pair leaves the other untouched.
        /// </summary>
        private StringValueNode _certificateInformationValidFrom;
        private StringValueNode _certificateInformationValidUntil;
        /// <summary>
        /// Likewise a separate node from _signatureInformationValIdation; both exist side by side
        /// in the tree.
        /// </summary>
        private StringValueNode _signatureInformationValidation;
        private StringValueNode _signatureData;
        /// <summary>
        /// The only binary node in the model; every other signature and certificate value is held
        /// as a string.
        /// </summary>
        private BinaryValueNode _certificateData;
        /// <summary>
        /// These boolean flags are independent nodes. Nothing in this class links a flag to its
        /// matching attachment collection below, so keeping each pair consistent is left to whoever
        /// fills them.
        /// </summary>
        private BooleanValueNode _hasProposalDetail;
        private BooleanValueNode _hasContractDocuments;
        private BooleanValueNode _hasAttestationDocuments;
        private BooleanValueNode _hasInstructionDocuments;
        private BooleanValueNode _hasReplyDocuments;
        private BooleanValueNode _hasReports;
        private BooleanValueNode _hasMessageAttachments;
        private BooleanValueNode _hasAttachmentsList;
        private BooleanValueNode _hasProcurementContracts;
        private BooleanValueNode _hasParticipantsList;
        private BooleanValueNode _hasJuryList;
        private BooleanValueNode _hasBiddersList;
        private BooleanValueNode _hasNotes;
        private BooleanValueNode _hasAwardedContestants;
        /// <summary>
        /// Each of these collections has the same node type and starts empty from the constructor.
        /// They differ only in which property and flag a caller uses.
        /// </summary>
        private FenlalioReceiptAttachmentModelValueNodeCollectionValueNode _proposalDetail;
        private FenlalioReceiptAttachmentModelValueNodeCollectionValueNode _contractDocuments;
        private FenlalioReceiptAttachmentModelValueNodeCollectionValueNode _attestationDocuments;
        private FenlalioReceiptAttachmentModelValueNodeCollectionValueNode _instructionDocuments;
        private FenlalioReceiptAttachmentModelValueNodeCollectionValueNode _replyDocuments;
        private FenlalioReceiptAttachmentModelValueNodeCollectionValueNode _reports;
        private FenlalioReceiptAttachmentModelValueNodeCollectionValueNode _messageAttachments;
        private FenlalioReceiptAttachmentModelValueNodeCollectionValueNode _attachmentsList;
        private FenlalioReceiptAttachmentModelValueNodeCollectionValueNode _procurementContracts;
        private FenlalioReceiptAttachmentModelValueNodeCollectionValueNode _participantsList;
        private FenlalioReceiptAttachmentModelValueNodeCollectionValueNode _awardedContestants;
        private FenlalioReceiptAttachmentModelValueNodeCollectionValueNode _juryList;
        private FenlalioReceiptAttachmentModelValueNodeCollectionValueNode _biddersList;
        /// <summary>
        /// The count is its own Int32 node and is not derived from _biddersList, so the two can
        /// disagree unless a caller keeps them in step.
        /// </summary>
        private Int32ValueNode _numberOfBidders;
        private FenlalioReceiptAttachmentModelValueNodeCollectionValueNode _notes;
        /// <summary>
        /// Unlike the attachment collections above, this one holds document models from the
        /// Documents namespace.
        /// </summary>
        private DocumentModelValueNodeCollectionValueNode _documents;
        /// <summary>
        /// Access and role flags are plain boolean nodes; this class reads none of them and makes
        /// no decision from their values.
        /// </summary>
        private BooleanValueNode _hasAccess;
        private BooleanValueNode _inCommunity;
        private BooleanValueNode _isBuyer;
        private StringValueNode _envelopeLabel;

        /// <summary>
        /// Every node property follows this pattern: the getter returns the backing field, and the
        /// protected setter only stores the new node. The setter does not call AddChildNode, so a
        /// node swapped in after construction has to be registered by the derived class itself.
        /// </summary>
        public virtual BooleanValueNode DisplayVAT
        {
            get{
                return this._displayVAT;
            }
            // Because the property is virtual, a derived override of this setter also runs when
            // the base constructor assigns the property, before the derived class's own
            // constructor body has executed.
            protected set{
                this._displayVAT = value;
            }
        }

        public virtual StringValueNode DisplayName
        {
            get{
                return this._displayName;
            }
            protected set{
                this._displayName = value;
            }
        }

        public virtual StringValueNode CompanyName
        {
            get{
                return this._companyName;
            }
            protected set{
                this._companyName = value;
            }
        }

        public virtual StringValueNode CompanyVAT
        {
            get{
                return this._companyVAT;
            }
            protected set{
                this._companyVAT = value;
            }
        }

        public virtual StringValueNode ReceivedByCompanyName
        {
            get{
                return this._receivedByCompanyName;
            }
            protected set{
                this._receivedByCompanyName = value;
            }
        }

        public virtual StringValueNode ReceivedByCompanyVAT
        {
            get{
                return this._receivedByCompanyVAT;
            }
            protected set{
                this._receivedByCompanyVAT = value;
            }
        }

        /// <summary>
        /// Returns the recipients collection node itself, so callers change its contents through
        /// the node rather than by replacing it.
        /// </summary>
        public virtual FenlalioReceiptRecipientModelValueNodeCollectionValueNode Receivers
        {
            get{
                return this._receivers;
            }
            protected set{
                this._receivers = value;
            }
        }

        public virtual StringValueNode BuyerName
        {
            get{
                return this._buyerName;
            }
            protected set{
                this._buyerName = value;
            }
        }

        public virtual StringValueNode BuyerVAT
        {
            get{
                return this._buyerVAT;
            }
            protected set{
                this._buyerVAT = value;
            }
        }

        public virtual BooleanValueNode DocumentSigned
        {
            get{
                return this._documentSigned;
            }
            protected set{
                this._documentSigned = value;
            }
        }

        public virtual BooleanValueNode DocumentHasAttachments
        {
            get{
                return this._documentHasAttachments;
            }
            protected set{
                this._documentHasAttachments = value;
            }
        }

        public virtual StringValueNode ExternalComments
        {
            get{
                return this._externalComments;
            }
            protected set{
                this._externalComments = value;
            }
        }

        public virtual StringValueNode DocumentSignedBy
        {
            get{
                return this._documentSignedBy;
            }
            protected set{
                this._documentSignedBy = value;
            }
        }

        public virtual StringValueNode DocumentSerialNumber
        {
            get{
                return this._documentSerialNumber;
            }
            protected set{
                this._documentSerialNumber = value;
            }
        }

        public virtual StringValueNode DocumentIssuer
        {
            get{
                return this._documentIssuer;
            }
            protected set{
                this._documentIssuer = value;
            }
        }

        public virtual DateTimeValueNode DocumentValidUntil
        {
            get{
                return this._documentValidUntil;
            }
            protected set{
                this._documentValidUntil = value;
            }
        }

        /// <summary>
        /// A derived class can override this getter, but IsDirty reads _fenlalioReceipt directly,
        /// so it would still see the field and not the overridden result.
        /// </summary>
        public virtual FenlalioReceiptModelValueNode FenlalioReceipt
        {
            get{
                return this._fenlalioReceipt;
            }
            protected set{
                this._fenlalioReceipt = value;
            }
        }

        public virtual StringValueNode Authority
        {
            get{
                return this._authority;
            }
            protected set{
                this._authority = value;
            }
        }

        public virtual StringValueNode HashData
        {
            get{
                return this._hashData;
            }
            protected set{
                this._hashData = value;
            }
        }

        public virtual DateTimeValueNode ValidationDate
        {
            get{
                return this._validationDate;
            }
            protected set{
                this._validationDate = value;
            }
        }

        public virtual StringValueNode TimeStampToken
        {
            get{
                return this._timeStampToken;
            }
            protected set{
                this._timeStampToken = value;
            }
        }

        public virtual StringValueNode DocumentInformationDescription
        {
            get{
                return this._documentInformationDescription;
            }
            protected set{
                this._documentInformationDescription = value;
            }
        }

        public virtual StringValueNode DocumentInformationName
        {
            get{
                return this._documentInformationName;
            }
            protected set{
                this._documentInformationName = value;
            }
        }

        public virtual StringValueNode DocumentInformationHash
        {
            get{
                return this._documentInformationHash;
            }
            protected set{
                this._documentInformationHash = value;
            }
        }

        public virtual StringValueNode SignatureInformationType
        {
            get{
                return this._signatureInformationType;
            }
            protected set{
                this._signatureInformationType = value;
            }
        }

        public virtual StringValueNode SignatureInformationDate
        {
            get{
                return this._signatureInformationDate;
            }
            protected set{
                this._signatureInformationDate = value;
            }
        }

        public virtual StringValueNode SignatureInformationDocumentHash
        {
            get{
                return this._signatureInformationDocumentHash;
            }
            protected set{
                this._signatureInformationDocumentHash = value;
            }
        }

        public virtual StringValueNode SignatureInformationValIdation
        {
            get{
                return this._signatureInformationValIdation;
            }
            protected set{
                this._signatureInformationValIdation = value;
            }
        }

        public virtual StringValueNode SignatureInformationDetail
        {
            get{
                return this._signatureInformationDetail;
            }
            protected set{
                this._signatureInformationDetail = value;
            }
        }

        public virtual StringValueNode CertificateInformationSerialNumber
        {
            get{
                return this._certificateInformationSerialNumber;
            }
            protected set{
                this._certificateInformationSerialNumber = value;
            }
        }

        public virtual StringValueNode CertificateInformationIssuedTo
        {
            get{
                return this._certificateInformationIssuedTo;
            }
            protected set{
                this._certificateInformationIssuedTo = value;
            }
        }

        public virtual StringValueNode CertificateInformationIssuer
        {
            get{
                return this._certificateInformationIssuer;
            }
            protected set{
                this._certificateInformationIssuer = value;
            }
        }

        /// <summary>
        /// The ValId-spelled property is backed by a different field from
        /// CertificateInformationValidFrom, so reading one does not reflect writes made to the
        /// other.
        /// </summary>
        public virtual StringValueNode CertificateInformationValIdFrom
        {
            get{
                return this._certificateInformationValIdFrom;
            }
            protected set{
                this._certificateInformationValIdFrom = value;
            }
        }

        public virtual StringValueNode CertificateInformationValIdUntil
        {
            get{
                return this._certificateInformationValIdUntil;
            }
            protected set{
                this._certificateInformationValIdUntil = value;
            }
        }

        public virtual StringValueNode CertificateInformationState
        {
            get{
                return this._certificateInformationState;
            }
            protected set{
                this._certificateInformationState = value;
            }
        }

        public virtual StringValueNode CertificateInformationValidFrom
        {
            get{
                return this._certificateInformationValidFrom;
            }
            protected set{
                this._certificateInformationValidFrom = value;
            }
        }

        public virtual StringValueNode CertificateInformationValidUntil
        {
            get{
                return this._certificateInformationValidUntil;
            }
            protected set{
                this._certificateInformationValidUntil = value;
            }
        }

        public virtual StringValueNode SignatureInformationValidation
        {
            get{
                return this._signatureInformationValidation;
            }
            protected set{
                this._signatureInformationValidation = value;
            }
        }

        public virtual StringValueNode SignatureData
        {
            get{
                return this._signatureData;
            }
            protected set{
                this._signatureData = value;
            }
        }

        /// <summary>
        /// The certificate bytes live in a BinaryValueNode; the matching textual details sit in the
        /// CertificateInformation string nodes.
        /// </summary>
        public virtual BinaryValueNode CertificateData
        {
            get{
                return this._certificateData;
            }
            protected set{
                this._certificateData = value;
            }
        }

        /// <summary>
        /// This flag and the ProposalDetail collection are set separately; reading it does not
        /// check whether ProposalDetail has items.
        /// </summary>
        public virtual BooleanValueNode HasProposalDetail
        {
            get{
                return this._hasProposalDetail;
            }
            protected set{
                this._hasProposalDetail = value;
            }
        }

        public virtual BooleanValueNode HasContractDocuments
        {
            get{
                return this._hasContractDocuments;
            }
            protected set{
                this._hasContractDocuments = value;
            }
        }

        public virtual BooleanValueNode HasAttestationDocuments
        {
            get{
                return this._hasAttestationDocuments;
            }
            protected set{
                this._hasAttestationDocuments = value;
            }
        }

        public virtual BooleanValueNode HasInstructionDocuments
        {
            get{
                return this._hasInstructionDocuments;
            }
            protected set{
                this._hasInstructionDocuments = value;
            }
        }

        public virtual BooleanValueNode HasReplyDocuments
        {
            get{
                return this._hasReplyDocuments;
            }
            protected set{
                this._hasReplyDocuments = value;
            }
        }

        public virtual BooleanValueNode HasReports
        {
            get{
                return this._hasReports;
            }
            protected set{
                this._hasReports = value;
            }
        }

        public virtual BooleanValueNode HasMessageAttachments
        {
            get{
                return this._hasMessageAttachments;
            }
            protected set{
                this._hasMessageAttachments = value;
            }
        }

        public virtual BooleanValueNode HasAttachmentsList
        {
            get{
                return this._hasAttachmentsList;
            }
            protected set{
                this._hasAttachmentsList = value;
            }
        }

        public virtual BooleanValueNode HasProcurementContracts
        {
            get{
                return this._hasProcurementContracts;
            }
            protected set{
                this._hasProcurementContracts = value;
            }
        }

        public virtual BooleanValueNode HasParticipantsList
        {
            get{
                return this._hasParticipantsList;
            }
            protected set{
                this._hasParticipantsList = value;
            }
        }

        public virtual BooleanValueNode HasJuryList
        {
            get{
                return this._hasJuryList;
            }
            protected set{
                this._hasJuryList = value;
            }
        }

        public virtual BooleanValueNode HasBiddersList
        {
            get{
                return this._hasBiddersList;
            }
            protected set{
                this._hasBiddersList = value;
            }
        }

        public virtual BooleanValueNode HasNotes
        {
            get{
                return this._hasNotes;
            }
            protected set{
                this._hasNotes = value;
            }
        }

        public virtual BooleanValueNode HasAwardedContestants
        {
            get{
                return this._hasAwardedContestants;
            }
            protected set{
                this._hasAwardedContestants = value;
            }
        }

        /// <summary>
        /// One of the attachment collections created empty by the constructor; callers add items to
        /// the returned node.
        /// </summary>
        public virtual FenlalioReceiptAttachmentModelValueNodeCollectionValueNode ProposalDetail
        {
            get{
                return this._proposalDetail;
            }
            protected set{
                this._proposalDetail = value;
            }
        }

        public virtual FenlalioReceiptAttachmentModelValueNodeCollectionValueNode ContractDocuments
        {
            get{
                return this._contractDocuments;
            }
            protected set{
                this._contractDocuments = value;
            }
        }

        public virtual FenlalioReceiptAttachmentModelValueNodeCollectionValueNode AttestationDocuments
        {
            get{
                return this._attestationDocuments;
            }
            protected set{
                this._attestationDocuments = value;
            }
        }

        public virtual FenlalioReceiptAttachmentModelValueNodeCollectionValueNode InstructionDocuments
        {
            get{
                return this._instructionDocuments;
            }
            protected set{
                this._instructionDocuments = value;
            }
        }

        public virtual FenlalioReceiptAttachmentModelValueNodeCollectionValueNode ReplyDocuments
        {
            get{
                return this._replyDocuments;
            }
            protected set{
                this._replyDocuments = value;
            }
        }

        public virtual FenlalioReceiptAttachmentModelValueNodeCollectionValueNode Reports
        {
            get{
                return this._reports;
            }
            protected set{
                this._reports = value;
            }
        }

        public virtual FenlalioReceiptAttachmentModelValueNodeCollectionValueNode MessageAttachments
        {
            get{
                return this._messageAttachments;
            }
            protected set{
                this._messageAttachments = value;
            }
        }

        public virtual FenlalioReceiptAttachmentModelValueNodeCollectionValueNode AttachmentsList
        {
            get{
                return this._attachmentsList;
            }
            protected set{
                this._attachmentsList = value;
            }
        }

        public virtual FenlalioReceiptAttachmentModelValueNodeCollectionValueNode ProcurementContracts
        {
            get{
                return this._procurementContracts;
            }
            protected set{
                this._procurementContracts = value;
            }
        }

        public virtual FenlalioReceiptAttachmentModelValueNodeCollectionValueNode ParticipantsList
        {
            get{
                return this._participantsList;
            }
            protected set{
                this._participantsList = value;
            }
        }

        public virtual FenlalioReceiptAttachmentModelValueNodeCollectionValueNode AwardedContestants
        {
            get{
                return this._awardedContestants;
            }
            protected set{
                this._awardedContestants = value;
            }
        }

        public virtual FenlalioReceiptAttachmentModelValueNodeCollectionValueNode JuryList
        {
            get{
                return this._juryList;
            }
            protected set{
                this._juryList = value;
            }
        }

        public virtual FenlalioReceiptAttachmentModelValueNodeCollectionValueNode BiddersList
        {
            get{
                return this._biddersList;
            }
            protected set{
                this._biddersList = value;
            }
        }

        /// <summary>
        /// Holds its own integer value and is not recomputed from BiddersList.
        /// </summary>
        public virtual Int32ValueNode NumberOfBidders
        {
            get{
                return this._numberOfBidders;
            }
            protected set{
                this._numberOfBidders = value;
            }
        }

        public virtual FenlalioReceiptAttachmentModelValueNodeCollectionValueNode Notes
        {
            get{
                return this._notes;
            }
            protected set{
                this._notes = value;
            }
        }

        /// <summary>
        /// The only collection of document models; it is dirty-checked together with all the other
        /// nodes.
        /// </summary>
        public virtual DocumentModelValueNodeCollectionValueNode Documents
        {
            get{
                return this._documents;
            }
            protected set{
                this._documents = value;
            }
        }

        public virtual BooleanValueNode HasAccess
        {
            get{
                return this._hasAccess;
            }
            protected set{
                this._hasAccess = value;
            }
        }

        public virtual BooleanValueNode InCommunity
        {
            get{
                return this._inCommunity;
            }
            protected set{
                this._inCommunity = value;
            }
        }

        public virtual BooleanValueNode IsBuyer
        {
            get{
                return this._isBuyer;
            }
            protected set{
                this._isBuyer = value;
            }
        }

        /// <summary>
        /// The last node created by the constructor and the last one IsDirty checks.
        /// </summary>
        public virtual StringValueNode EnvelopeLabel
        {
            get{
                return this._envelopeLabel;
            }
            protected set{
                this._envelopeLabel = value;
            }
        }

        /// <summary>
        /// Reads the backing fields rather than the virtual properties, so getter overrides in
        /// derived classes do not change what is checked.
        /// </summary>
        public override Boolean IsDirty {
            // The || operators short-circuit from left to right. If base.IsDirty is true, no node
            // is inspected; if only _envelopeLabel is dirty, every earlier node is read first. A
            // node added to the class must also be added to this chain, or edits to it will not
            // mark the model dirty.
            get { return base.IsDirty  || this._displayVAT.IsDirty  || this._displayName.IsDirty  || this._companyName.IsDirty  || this._companyVAT.IsDirty  || this._receivedByCompanyName.IsDirty  || this._receivedByCompanyVAT.IsDirty  || this._receivers.IsDirty  || this._buyerName.IsDirty  || this._buyerVAT.IsDirty  || this._documentSigned.IsDirty  || this._documentHasAttachments.IsDirty  || this._externalComments.IsDirty  || this._documentSignedBy.IsDirty  || this._documentSerialNumber.IsDirty  || this._documentIssuer.IsDirty  || this._documentValidUntil.IsDirty  || this._fenlalioReceipt.IsDirty  || this._authority.IsDirty  || this._hashData.IsDirty  || this._validationDate.IsDirty  || this._timeStampToken.IsDirty  || this._documentInformationDescription.IsDirty  || this._documentInformationName.IsDirty  || this._documentInformationHash.IsDirty  || this._signatureInformationType.IsDirty  || this._signatureInformationDate.IsDirty  || this._signatureInformationDocumentHash.IsDirty  || this._signatureInformationValIdation.IsDirty  || this._signatureInformationDetail.IsDirty  || this._certificateInformationSerialNumber.IsDirty  || this._certificateInformationIssuedTo.IsDirty  || this._certificateInformationIssuer.IsDirty  || this._certificateInformationValIdFrom.IsDirty  || this._certificateInformationValIdUntil.IsDirty  || this._certificateInformationState.IsDirty  || this._certificateInformationValidFrom.IsDirty  || this._certificateInformationValidUntil.IsDirty  || this._signatureInformationValidation.IsDirty  || this._signatureData.IsDirty  || this._certificateData.IsDirty  || this._hasProposalDetail.IsDirty  || this._hasContractDocuments.IsDirty  || this._hasAttestationDocuments.IsDirty  || this._hasInstructionDocuments.IsDirty  || this._hasReplyDocuments.IsDirty  || this._hasReports.IsDirty  || this._hasMessageAttachments.IsDirty  || this._hasAttachmentsList.IsDirty  || this._hasProcurementContracts.IsDirty  || this._hasParticipantsList.IsDirty  || this._hasJuryList.IsDirty  || this._hasBiddersList.IsDirty  || this._hasNotes.IsDirty  || this._hasAwardedContestants.IsDirty  || this._proposalDetail.IsDirty  || this._contractDocuments.IsDirty  || this._attestationDocuments.IsDirty  || this._instructionDocuments.IsDirty  || this._replyDocuments.IsDirty  || this._reports.IsDirty  || this._messageAttachments.IsDirty  || this._attachmentsList.IsDirty  || this._procurementContracts.IsDirty  || this._participantsList.IsDirty  || this._awardedContestants.IsDirty  || this._juryList.IsDirty  || this._biddersList.IsDirty  || this._numberOfBidders.IsDirty  || this._notes.IsDirty  || this._documents.IsDirty  || this._hasAccess.IsDirty  || this._inCommunity.IsDirty  || this._isBuyer.IsDirty  || this._envelopeLabel.IsDirty ; }
        }
        /// <summary>
        /// Backing field for CurrentPerspective; null here means the Default perspective is
        /// reported without being stored.
        /// </summary>
        private ReceiptDisplayPerspectiveEnum? _enumCurrentPerspective;

        /// <summary>
        /// Constructs a new entity model with all of the basic fields.
        /// </summary>
        public ReceiptDisplayModelGenerated(ReceiptDisplayInitActionEnum? initAction, ReceiptDisplayPerspectiveEnum? initPerspective)
        {
            // May be null; InitAction then turns it into Index and stores it on its first read.
            this._initAction = initAction;
            // May be null; CurrentPerspective then reports Default on every read and leaves this
            // field null.
            this._enumCurrentPerspective = initPerspective;
            // The Name "ReceiptDisplayModel" is fixed, so instances of every derived class carry
            // the same node name, and Owner points back to this instance.
            this.NodeId = new NodeIdentifier { Name = "ReceiptDisplayModel", Owner = this };
            // Each node is assigned through its virtual property and then registered by reading
            // the same property back, so a derived override of either accessor takes part in both
            // steps.
            this.DisplayVAT = new BooleanValueNode();
            // Registration follows field declaration order, one AddChildNode call after each node
            // is created.
            this.AddChildNode(this.DisplayVAT);
            this.DisplayName = new StringValueNode();
            this.AddChildNode(this.DisplayName);
            this.CompanyName = new StringValueNode();
            this.AddChildNode(this.CompanyName);
            this.CompanyVAT = new StringValueNode();
            this.AddChildNode(this.CompanyVAT);
            this.ReceivedByCompanyName = new StringValueNode();
            this.AddChildNode(this.ReceivedByCompanyName);
            this.ReceivedByCompanyVAT = new StringValueNode();
            this.AddChildNode(this.ReceivedByCompanyVAT);
            // The recipients collection starts empty; the constructor adds no items to it.
            this.Receivers = new FenlalioReceiptRecipientModelValueNodeCollectionValueNode();
            this.AddChildNode(this.Receivers);
            this.BuyerName = new StringValueNode();
            this.AddChildNode(this.BuyerName);
            this.BuyerVAT = new StringValueNode();
            this.AddChildNode(this.BuyerVAT);
            this.DocumentSigned = new BooleanValueNode();
            this.AddChildNode(this.DocumentSigned);
            this.DocumentHasAttachments = new BooleanValueNode();
            this.AddChildNode(this.DocumentHasAttachments);
            this.ExternalComments = new StringValueNode();
            this.AddChildNode(this.ExternalComments);
            this.DocumentSignedBy = new StringValueNode();
            this.AddChildNode(this.DocumentSignedBy);
            this.DocumentSerialNumber = new StringValueNode();
            this.AddChildNode(this.DocumentSerialNumber);
            this.DocumentIssuer = new StringValueNode();
            this.AddChildNode(this.DocumentIssuer);
            this.DocumentValidUntil = new DateTimeValueNode();
            this.AddChildNode(this.DocumentValidUntil);
            // Created empty like the other nodes; the receipt data is filled in by derived classes
            // or callers after construction.
            this.FenlalioReceipt = new FenlalioReceiptModelValueNode();
            this.AddChildNode(this.FenlalioReceipt);
            this.Authority = new StringValueNode();
            this.AddChildNode(this.Authority);
            this.HashData = new StringValueNode();
            this.AddChildNode(this.HashData);
            this.ValidationDate = new DateTimeValueNode();
            this.AddChildNode(this.ValidationDate);
            this.TimeStampToken = new StringValueNode();
            this.AddChildNode(this.TimeStampToken);
            this.DocumentInformationDescription = new StringValueNode();
            this.AddChildNode(this.DocumentInformationDescription);
            this.DocumentInformationName = new StringValueNode();
            this.AddChildNode(this.DocumentInformationName);
            this.DocumentInformationHash = new StringValueNode();
            this.AddChildNode(this.DocumentInformationHash);
            this.SignatureInformationType = new StringValueNode();
            this.AddChildNode(this.SignatureInformationType);
            this.SignatureInformationDate = new StringValueNode();
            this.AddChildNode(this.SignatureInformationDate);
            this.SignatureInformationDocumentHash = new StringValueNode();
            this.AddChildNode(this.SignatureInformationDocumentHash);
            // The ValIdation node and the SignatureInformationValidation node created further down
            // are two separate children.
            this.SignatureInformationValIdation = new StringValueNode();
            this.AddChildNode(this.SignatureInformationValIdation);
            this.SignatureInformationDetail = new StringValueNode();
            this.AddChildNode(this.SignatureInformationDetail);
            this.CertificateInformationSerialNumber = new StringValueNode();
            this.AddChildNode(this.CertificateInformationSerialNumber);
            this.CertificateInformationIssuedTo = new StringValueNode();
            this.AddChildNode(this.CertificateInformationIssuedTo);
            this.CertificateInformationIssuer = new StringValueNode();
            this.AddChildNode(this.CertificateInformationIssuer);
            // The ValIdFrom and ValIdUntil nodes here, and the ValidFrom and ValidUntil nodes
            // below, are all created and registered as distinct children.
            this.CertificateInformationValIdFrom = new StringValueNode();
            this.AddChildNode(this.CertificateInformationValIdFrom);
            this.CertificateInformationValIdUntil = new StringValueNode();
            this.AddChildNode(this.CertificateInformationValIdUntil);
            this.CertificateInformationState = new StringValueNode();
            this.AddChildNode(this.CertificateInformationState);
            this.CertificateInformationValidFrom = new StringValueNode();
            this.AddChildNode(this.CertificateInformationValidFrom);
            this.CertificateInformationValidUntil = new StringValueNode();
            this.AddChildNode(this.CertificateInformationValidUntil);
            this.SignatureInformationValidation = new StringValueNode();
            this.AddChildNode(this.SignatureInformationValidation);
            this.SignatureData = new StringValueNode();
            this.AddChildNode(this.SignatureData);
            // The only binary child node, created with no data.
            this.CertificateData = new BinaryValueNode();
            this.AddChildNode(this.CertificateData);
            // The boolean flags are created with no values set in this constructor and are not
            // tied to the collections created after them.
            this.HasProposalDetail = new BooleanValueNode();
            this.AddChildNode(this.HasProposalDetail);
            this.HasContractDocuments = new BooleanValueNode();
            this.AddChildNode(this.HasContractDocuments);
            this.HasAttestationDocuments = new BooleanValueNode();
            this.AddChildNode(this.HasAttestationDocuments);
            this.HasInstructionDocuments = new BooleanValueNode();
            this.AddChildNode(this.HasInstructionDocuments);
            this.HasReplyDocuments = new BooleanValueNode();
            this.AddChildNode(this.HasReplyDocuments);
            this.HasReports = new BooleanValueNode();
            this.AddChildNode(this.HasReports);
            this.HasMessageAttachments = new BooleanValueNode();
            this.AddChildNode(this.HasMessageAttachments);
            this.HasAttachmentsList = new BooleanValueNode();
            this.AddChildNode(this.HasAttachmentsList);
            this.HasProcurementContracts = new BooleanValueNode();
            this.AddChildNode(this.HasProcurementContracts);
            this.HasParticipantsList = new BooleanValueNode();
            this.AddChildNode(this.HasParticipantsList);
            this.HasJuryList = new BooleanValueNode();
            this.AddChildNode(this.HasJuryList);
            this.HasBiddersList = new BooleanValueNode();
            this.AddChildNode(this.HasBiddersList);
            this.HasNotes = new BooleanValueNode();
            this.AddChildNode(this.HasNotes);
            this.HasAwardedContestants = new BooleanValueNode();
            this.AddChildNode(this.HasAwardedContestants);
            this.ProposalDetail = new FenlalioReceiptAttachmentModelValueNodeCollectionValueNode();
            this.AddChildNode(this.ProposalDetail);
            this.ContractDocuments = new FenlalioReceiptAttachmentModelValueNodeCollectionValueNode();
            this.AddChildNode(this.ContractDocuments);
            this.AttestationDocuments = new FenlalioReceiptAttachmentModelValueNodeCollectionValueNode();
            this.AddChildNode(this.AttestationDocuments);
            this.InstructionDocuments = new FenlalioReceiptAttachmentModelValueNodeCollectionValueNode();
            this.AddChildNode(this.InstructionDocuments);
            this.ReplyDocuments = new FenlalioReceiptAttachmentModelValueNodeCollectionValueNode();
            this.AddChildNode(this.ReplyDocuments);
            this.Reports = new FenlalioReceiptAttachmentModelValueNodeCollectionValueNode();
            this.AddChildNode(this.Reports);
            this.MessageAttachments = new FenlalioReceiptAttachmentModelValueNodeCollectionValueNode();
            this.AddChildNode(this.MessageAttachments);
            this.AttachmentsList = new FenlalioReceiptAttachmentModelValueNodeCollectionValueNode();
            this.AddChildNode(this.AttachmentsList);
            this.ProcurementContracts = new FenlalioReceiptAttachmentModelValueNodeCollectionValueNode();
            this.AddChildNode(this.ProcurementContracts);
            this.ParticipantsList = new FenlalioReceiptAttachmentModelValueNodeCollectionValueNode();
            this.AddChildNode(this.ParticipantsList);
            this.AwardedContestants = new FenlalioReceiptAttachmentModelValueNodeCollectionValueNode();
            this.AddChildNode(this.AwardedContestants);
            this.JuryList = new FenlalioReceiptAttachmentModelValueNodeCollectionValueNode();
            this.AddChildNode(this.JuryList);
            this.BiddersList = new FenlalioReceiptAttachmentModelValueNodeCollectionValueNode();
            this.AddChildNode(this.BiddersList);
            // Created with no value set here; nothing in this constructor sets it from
            // BiddersList.
            this.NumberOfBidders = new Int32ValueNode();
            this.AddChildNode(this.NumberOfBidders);
            this.Notes = new FenlalioReceiptAttachmentModelValueNodeCollectionValueNode();
            this.AddChildNode(this.Notes);
            // The document collection comes after all the attachment collections and before the
            // role flags.
            this.Documents = new DocumentModelValueNodeCollectionValueNode();
            this.AddChildNode(this.Documents);
            this.HasAccess = new BooleanValueNode();
            this.AddChildNode(this.HasAccess);
            this.InCommunity = new BooleanValueNode();
            this.AddChildNode(this.InCommunity);
            this.IsBuyer = new BooleanValueNode();
            this.AddChildNode(this.IsBuyer);
            this.EnvelopeLabel = new StringValueNode();
            this.AddChildNode(this.EnvelopeLabel);
            // Assigned only after every node exists and has been registered, so the validator is
            // attached to a fully built tree.
            this.Validator = new ReceiptDisplayModelValidator();
        }
    }
}
