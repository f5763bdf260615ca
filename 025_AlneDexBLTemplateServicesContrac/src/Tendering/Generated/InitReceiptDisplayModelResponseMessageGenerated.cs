/*
 * Defines a response message, derived from ResponseMessageDataContract, that carries the data for
 * displaying a receipt. It holds party names and VAT values, document, signature, timestamp and
 * certificate details, nullable presence flags, and lists of attachment items grouped by category.
 * Each public property except ExtensionData is a separate WCF message body part. Each property is
 * backed by a private field through a getter and setter with no validation or defaulting, and no
 * property reads or updates any other. Code that builds the message sets whichever members apply,
 * and the message serializer reads them in the order it chooses, not the order they were set.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using Fenlalio.CommonLibrary.Common.Reflection;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Helpers;
using Fenlalio.CommonLibrary.SOA;
using Fenlalio.CommonLibrary.Common.Serialization;

using Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver;
using Fenlalio.CommonLibrary.Services.Contracts.Documents;


namespace AlneDex.BLTemplate.Services.Contracts.Tendering.Generated
{
    /// <summary>
    /// The MessageContract sets no WrapperName, so the body parts are wrapped in an element named
    /// after the concrete message class. Body members carry no Order, so the serializer writes them
    /// in alphabetical order by name. Renaming a property therefore changes both its element name
    /// and its position in the body. It also breaks any peer still expecting the old name.
    /// </summary>
    [MessageContract]
    public class InitReceiptDisplayModelResponseMessageGenerated : ResponseMessageDataContract, IExtensibleDataObject
    {
        /// <summary>
        /// Three-state flag where null, false and true are all distinct. A test such as DisplayVAT
        /// == true is false when nothing was set, and GetValueOrDefault() turns null into false.
        /// Readers must decide for themselves whether null means "no" or "unknown". The same holds
        /// for every Nullable&lt;bool&gt; member in this class.
        /// </summary>
        private System.Nullable<bool> _displayVAT;
        [MessageBodyMemberAttribute()]
        public System.Nullable<bool> DisplayVAT
        {
            get
            {
                return this._displayVAT;
            }
            set
            {
                this._displayVAT = value;
            }
        }

        /// <summary>
        /// Free text with no length or content check; null and an empty string are stored and sent
        /// as different values.
        /// </summary>
        private string _displayName;
        [MessageBodyMemberAttribute()]
        public string DisplayName
        {
            get
            {
                return this._displayName;
            }
            set
            {
                this._displayName = value;
            }
        }

        /// <summary>
        /// CompanyName and CompanyVAT are a pair set separately; nothing ensures that one is
        /// present when the other is.
        /// </summary>
        private string _companyName;
        [MessageBodyMemberAttribute()]
        public string CompanyName
        {
            get
            {
                return this._companyName;
            }
            set
            {
                this._companyName = value;
            }
        }

        /// <summary>
        /// The VAT value is kept as a string rather than a number, so leading zeros, letters and
        /// spacing pass through unchanged.
        /// </summary>
        private string _companyVAT;
        [MessageBodyMemberAttribute()]
        public string CompanyVAT
        {
            get
            {
                return this._companyVAT;
            }
            set
            {
                this._companyVAT = value;
            }
        }

        /// <summary>
        /// Separate from CompanyName and CompanyVAT; nothing copies values between the two pairs,
        /// so each must be filled on its own.
        /// </summary>
        private string _receivedByCompanyName;
        [MessageBodyMemberAttribute()]
        public string ReceivedByCompanyName
        {
            get
            {
                return this._receivedByCompanyName;
            }
            set
            {
                this._receivedByCompanyName = value;
            }
        }

        private string _receivedByCompanyVAT;
        [MessageBodyMemberAttribute()]
        public string ReceivedByCompanyVAT
        {
            get
            {
                return this._receivedByCompanyVAT;
            }
            set
            {
                this._receivedByCompanyVAT = value;
            }
        }

        /// <summary>
        /// The getter returns whatever object was last assigned, including null when nothing was
        /// set. Readers must check for null before enumerating, because no empty list is created by
        /// default.
        /// </summary>
        private CustomListDataContract< FenlalioReceiptRecipientUpdateDataContract> _receivers;
        [MessageBodyMemberAttribute()]
        public CustomListDataContract< FenlalioReceiptRecipientUpdateDataContract> Receivers
        {
            get
            {
                return this._receivers;
            }
            set
            {
                this._receivers = value;
            }
        }

        /// <summary>
        /// BuyerName and BuyerVAT are not tied to the IsBuyer flag further down. A message can
        /// carry buyer details while IsBuyer is null or false.
        /// </summary>
        private string _buyerName;
        [MessageBodyMemberAttribute()]
        public string BuyerName
        {
            get
            {
                return this._buyerName;
            }
            set
            {
                this._buyerName = value;
            }
        }

        private string _buyerVAT;
        [MessageBodyMemberAttribute()]
        public string BuyerVAT
        {
            get
            {
                return this._buyerVAT;
            }
            set
            {
                this._buyerVAT = value;
            }
        }

        /// <summary>
        /// Independent of DocumentSignedBy and the signature detail strings. For example,
        /// DocumentSigned can be true while DocumentSignedBy is still null, so readers should not
        /// assume the two agree.
        /// </summary>
        private System.Nullable<bool> _documentSigned;
        [MessageBodyMemberAttribute()]
        public System.Nullable<bool> DocumentSigned
        {
            get
            {
                return this._documentSigned;
            }
            set
            {
                this._documentSigned = value;
            }
        }

        /// <summary>
        /// Unrelated to HasMessageAttachments and the attachment lists; each flag is set on its
        /// own.
        /// </summary>
        private System.Nullable<bool> _documentHasAttachments;
        [MessageBodyMemberAttribute()]
        public System.Nullable<bool> DocumentHasAttachments
        {
            get
            {
                return this._documentHasAttachments;
            }
            set
            {
                this._documentHasAttachments = value;
            }
        }

        /// <summary>
        /// Free-form text sent as-is, with no trimming or length limit applied here.
        /// </summary>
        private string _externalComments;
        [MessageBodyMemberAttribute()]
        public string ExternalComments
        {
            get
            {
                return this._externalComments;
            }
            set
            {
                this._externalComments = value;
            }
        }

        /// <summary>
        /// Plain text naming the signer; nothing here links it to the certificate fields.
        /// </summary>
        private string _documentSignedBy;
        [MessageBodyMemberAttribute()]
        public string DocumentSignedBy
        {
            get
            {
                return this._documentSignedBy;
            }
            set
            {
                this._documentSignedBy = value;
            }
        }

        /// <summary>
        /// Kept as a string, so any leading zeros or separators in the serial number are preserved
        /// exactly.
        /// </summary>
        private string _documentSerialNumber;
        [MessageBodyMemberAttribute()]
        public string DocumentSerialNumber
        {
            get
            {
                return this._documentSerialNumber;
            }
            set
            {
                this._documentSerialNumber = value;
            }
        }

        /// <summary>
        /// Independent of CertificateInformationIssuer; the two strings may differ or be empty
        /// separately.
        /// </summary>
        private string _documentIssuer;
        [MessageBodyMemberAttribute()]
        public string DocumentIssuer
        {
            get
            {
                return this._documentIssuer;
            }
            set
            {
                this._documentIssuer = value;
            }
        }

        /// <summary>
        /// Unlike the certificate and signature dates, which are strings, this is a typed
        /// DateTime?. Its Kind (Utc, Local or Unspecified) decides how DataContractSerializer
        /// writes the time zone part, so the same instant can look different on the wire.
        /// </summary>
        private System.Nullable<DateTime> _documentValidUntil;
        [MessageBodyMemberAttribute()]
        public System.Nullable<DateTime> DocumentValidUntil
        {
            get
            {
                return this._documentValidUntil;
            }
            set
            {
                this._documentValidUntil = value;
            }
        }

        /// <summary>
        /// A nested data contract carried as one body part; null is allowed and sends no receipt
        /// details.
        /// </summary>
        private FenlalioReceiptDataContract _fenlalioReceipt;
        [MessageBodyMemberAttribute()]
        public FenlalioReceiptDataContract FenlalioReceipt
        {
            get
            {
                return this._fenlalioReceipt;
            }
            set
            {
                this._fenlalioReceipt = value;
            }
        }

        /// <summary>
        /// Plain string with no format rule enforced here.
        /// </summary>
        private string _authority;
        [MessageBodyMemberAttribute()]
        public string Authority
        {
            get
            {
                return this._authority;
            }
            set
            {
                this._authority = value;
            }
        }

        /// <summary>
        /// Hash carried as text; no encoding such as hex or base64 is imposed or checked by this
        /// class.
        /// </summary>
        private string _hashData;
        [MessageBodyMemberAttribute()]
        public string HashData
        {
            get
            {
                return this._hashData;
            }
            set
            {
                this._hashData = value;
            }
        }

        /// <summary>
        /// Typed date, unlike SignatureInformationDate, so readers get a DateTime rather than text
        /// to parse.
        /// </summary>
        private System.Nullable<DateTime> _validationDate;
        [MessageBodyMemberAttribute()]
        public System.Nullable<DateTime> ValidationDate
        {
            get
            {
                return this._validationDate;
            }
            set
            {
                this._validationDate = value;
            }
        }

        /// <summary>
        /// The token is carried as a string, so any binary token must already be text-encoded by
        /// whoever sets it.
        /// </summary>
        private string _timeStampToken;
        [MessageBodyMemberAttribute()]
        public string TimeStampToken
        {
            get
            {
                return this._timeStampToken;
            }
            set
            {
                this._timeStampToken = value;
            }
        }

        /// <summary>
        /// The three DocumentInformation strings are independent values. Setting a hash here does
        /// not fill HashData or SignatureInformationDocumentHash.
        /// </summary>
        private string _documentInformationDescription;
        [MessageBodyMemberAttribute()]
        public string DocumentInformationDescription
        {
            get
            {
                return this._documentInformationDescription;
            }
            set
            {
                this._documentInformationDescription = value;
            }
        }

        private string _documentInformationName;
        [MessageBodyMemberAttribute()]
        public string DocumentInformationName
        {
            get
            {
                return this._documentInformationName;
            }
            set
            {
                this._documentInformationName = value;
            }
        }

        private string _documentInformationHash;
        [MessageBodyMemberAttribute()]
        public string DocumentInformationHash
        {
            get
            {
                return this._documentInformationHash;
            }
            set
            {
                this._documentInformationHash = value;
            }
        }

        /// <summary>
        /// The SignatureInformation strings carry details as text. The date in
        /// SignatureInformationDate is not parsed, so comparing dates means parsing it in whatever
        /// format the sender used.
        /// </summary>
        private string _signatureInformationType;
        [MessageBodyMemberAttribute()]
        public string SignatureInformationType
        {
            get
            {
                return this._signatureInformationType;
            }
            set
            {
                this._signatureInformationType = value;
            }
        }

        private string _signatureInformationDate;
        [MessageBodyMemberAttribute()]
        public string SignatureInformationDate
        {
            get
            {
                return this._signatureInformationDate;
            }
            set
            {
                this._signatureInformationDate = value;
            }
        }

        /// <summary>
        /// Distinct from HashData and DocumentInformationHash. Each is a separate body part, and no
        /// member copies or compares them.
        /// </summary>
        private string _signatureInformationDocumentHash;
        [MessageBodyMemberAttribute()]
        public string SignatureInformationDocumentHash
        {
            get
            {
                return this._signatureInformationDocumentHash;
            }
            set
            {
                this._signatureInformationDocumentHash = value;
            }
        }

        /// <summary>
        /// Spelled ValIdation, this is its own field and body part, separate from
        /// SignatureInformationValidation further down. Setting one leaves the other unchanged, and
        /// each travels under its own element name.
        /// </summary>
        private string _signatureInformationValIdation;
        [MessageBodyMemberAttribute()]
        public string SignatureInformationValIdation
        {
            get
            {
                return this._signatureInformationValIdation;
            }
            set
            {
                this._signatureInformationValIdation = value;
            }
        }

        private string _signatureInformationDetail;
        [MessageBodyMemberAttribute()]
        public string SignatureInformationDetail
        {
            get
            {
                return this._signatureInformationDetail;
            }
            set
            {
                this._signatureInformationDetail = value;
            }
        }

        /// <summary>
        /// The certificate strings describe the certificate as text. CertificateData holds the
        /// certificate bytes, and no code here derives one from the other.
        /// </summary>
        private string _certificateInformationSerialNumber;
        [MessageBodyMemberAttribute()]
        public string CertificateInformationSerialNumber
        {
            get
            {
                return this._certificateInformationSerialNumber;
            }
            set
            {
                this._certificateInformationSerialNumber = value;
            }
        }

        private string _certificateInformationIssuedTo;
        [MessageBodyMemberAttribute()]
        public string CertificateInformationIssuedTo
        {
            get
            {
                return this._certificateInformationIssuedTo;
            }
            set
            {
                this._certificateInformationIssuedTo = value;
            }
        }

        private string _certificateInformationIssuer;
        [MessageBodyMemberAttribute()]
        public string CertificateInformationIssuer
        {
            get
            {
                return this._certificateInformationIssuer;
            }
            set
            {
                this._certificateInformationIssuer = value;
            }
        }

        /// <summary>
        /// CertificateInformationValIdFrom and CertificateInformationValidFrom are two independent
        /// fields with different element names. A value set through one is not visible through the
        /// other, and the same applies to the two ValidUntil variants.
        /// </summary>
        private string _certificateInformationValIdFrom;
        [MessageBodyMemberAttribute()]
        public string CertificateInformationValIdFrom
        {
            get
            {
                return this._certificateInformationValIdFrom;
            }
            set
            {
                this._certificateInformationValIdFrom = value;
            }
        }

        private string _certificateInformationValIdUntil;
        [MessageBodyMemberAttribute()]
        public string CertificateInformationValIdUntil
        {
            get
            {
                return this._certificateInformationValIdUntil;
            }
            set
            {
                this._certificateInformationValIdUntil = value;
            }
        }

        /// <summary>
        /// Free-text state value; no set of allowed values is enforced here.
        /// </summary>
        private string _certificateInformationState;
        [MessageBodyMemberAttribute()]
        public string CertificateInformationState
        {
            get
            {
                return this._certificateInformationState;
            }
            set
            {
                this._certificateInformationState = value;
            }
        }

        private string _certificateInformationValidFrom;
        [MessageBodyMemberAttribute()]
        public string CertificateInformationValidFrom
        {
            get
            {
                return this._certificateInformationValidFrom;
            }
            set
            {
                this._certificateInformationValidFrom = value;
            }
        }

        private string _certificateInformationValidUntil;
        [MessageBodyMemberAttribute()]
        public string CertificateInformationValidUntil
        {
            get
            {
                return this._certificateInformationValidUntil;
            }
            set
            {
                this._certificateInformationValidUntil = value;
            }
        }

        /// <summary>
        /// Separate from SignatureInformationValIdation; see the note there on the two spellings.
        /// </summary>
        private string _signatureInformationValidation;
        [MessageBodyMemberAttribute()]
        public string SignatureInformationValidation
        {
            get
            {
                return this._signatureInformationValidation;
            }
            set
            {
                this._signatureInformationValidation = value;
            }
        }

        /// <summary>
        /// Signature is carried as text while certificate bytes use a byte array; any encoding of
        /// this string is up to the sender.
        /// </summary>
        private string _signatureData;
        [MessageBodyMemberAttribute()]
        public string SignatureData
        {
            get
            {
                return this._signatureData;
            }
            set
            {
                this._signatureData = value;
            }
        }

        /// <summary>
        /// The getter returns the same array instance that was set, so changing its elements after
        /// assignment changes what gets sent. DataContractSerializer writes byte arrays as base64
        /// text.
        /// </summary>
        private byte[] _certificateData;
        [MessageBodyMemberAttribute()]
        public byte[] CertificateData
        {
            get
            {
                return this._certificateData;
            }
            set
            {
                this._certificateData = value;
            }
        }

        /// <summary>
        /// Each Has flag is independent of the list with the matching name. Setting
        /// HasProposalDetail to true does not fill ProposalDetail, and a ProposalDetail list with
        /// two items leaves HasProposalDetail null unless it is set. Readers must decide which of
        /// the two to trust.
        /// </summary>
        private System.Nullable<bool> _hasProposalDetail;
        [MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasProposalDetail
        {
            get
            {
                return this._hasProposalDetail;
            }
            set
            {
                this._hasProposalDetail = value;
            }
        }

        private System.Nullable<bool> _hasContractDocuments;
        [MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasContractDocuments
        {
            get
            {
                return this._hasContractDocuments;
            }
            set
            {
                this._hasContractDocuments = value;
            }
        }

        private System.Nullable<bool> _hasAttestationDocuments;
        [MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasAttestationDocuments
        {
            get
            {
                return this._hasAttestationDocuments;
            }
            set
            {
                this._hasAttestationDocuments = value;
            }
        }

        private System.Nullable<bool> _hasInstructionDocuments;
        [MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasInstructionDocuments
        {
            get
            {
                return this._hasInstructionDocuments;
            }
            set
            {
                this._hasInstructionDocuments = value;
            }
        }

        private System.Nullable<bool> _hasReplyDocuments;
        [MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasReplyDocuments
        {
            get
            {
                return this._hasReplyDocuments;
            }
            set
            {
                this._hasReplyDocuments = value;
            }
        }

        private System.Nullable<bool> _hasReports;
        [MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasReports
        {
            get
            {
                return this._hasReports;
            }
            set
            {
                this._hasReports = value;
            }
        }

        private System.Nullable<bool> _hasMessageAttachments;
        [MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasMessageAttachments
        {
            get
            {
                return this._hasMessageAttachments;
            }
            set
            {
                this._hasMessageAttachments = value;
            }
        }

        private System.Nullable<bool> _hasAttachmentsList;
        [MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasAttachmentsList
        {
            get
            {
                return this._hasAttachmentsList;
            }
            set
            {
                this._hasAttachmentsList = value;
            }
        }

        private System.Nullable<bool> _hasProcurementContracts;
        [MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasProcurementContracts
        {
            get
            {
                return this._hasProcurementContracts;
            }
            set
            {
                this._hasProcurementContracts = value;
            }
        }

        /// <summary>
        /// HasParticipantsList, HasJuryList and HasBiddersList follow the same rule: none is
        /// computed from its list.
        /// </summary>
        private System.Nullable<bool> _hasParticipantsList;
        [MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasParticipantsList
        {
            get
            {
                return this._hasParticipantsList;
            }
            set
            {
                this._hasParticipantsList = value;
            }
        }

        private System.Nullable<bool> _hasJuryList;
        [MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasJuryList
        {
            get
            {
                return this._hasJuryList;
            }
            set
            {
                this._hasJuryList = value;
            }
        }

        private System.Nullable<bool> _hasBiddersList;
        [MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasBiddersList
        {
            get
            {
                return this._hasBiddersList;
            }
            set
            {
                this._hasBiddersList = value;
            }
        }

        private System.Nullable<bool> _hasNotes;
        [MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasNotes
        {
            get
            {
                return this._hasNotes;
            }
            set
            {
                this._hasNotes = value;
            }
        }

        private System.Nullable<bool> _hasAwardedContestants;
        [MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasAwardedContestants
        {
            get
            {
                return this._hasAwardedContestants;
            }
            set
            {
                this._hasAwardedContestants = value;
            }
        }

        /// <summary>
        /// All category lists share the item type FenlalioReceiptAttachmentUpdateDataContract. An
        /// item's category is known only from the list that holds it, so moving an item between
        /// lists changes its meaning.
        /// </summary>
        private CustomListDataContract< FenlalioReceiptAttachmentUpdateDataContract> _proposalDetail;
        [MessageBodyMemberAttribute()]
        public CustomListDataContract< FenlalioReceiptAttachmentUpdateDataContract> ProposalDetail
        {
            get
            {
                return this._proposalDetail;
            }
            set
            {
                this._proposalDetail = value;
            }
        }

        private CustomListDataContract< FenlalioReceiptAttachmentUpdateDataContract> _contractDocuments;
        [MessageBodyMemberAttribute()]
        public CustomListDataContract< FenlalioReceiptAttachmentUpdateDataContract> ContractDocuments
        {
            get
            {
                return this._contractDocuments;
            }
            set
            {
                this._contractDocuments = value;
            }
        }

        private CustomListDataContract< FenlalioReceiptAttachmentUpdateDataContract> _attestationDocuments;
        [MessageBodyMemberAttribute()]
        public CustomListDataContract< FenlalioReceiptAttachmentUpdateDataContract> AttestationDocuments
        {
            get
            {
                return this._attestationDocuments;
            }
            set
            {
                this._attestationDocuments = value;
            }
        }

        private CustomListDataContract< FenlalioReceiptAttachmentUpdateDataContract> _instructionDocuments;
        [MessageBodyMemberAttribute()]
        public CustomListDataContract< FenlalioReceiptAttachmentUpdateDataContract> InstructionDocuments
        {
            get
            {
                return this._instructionDocuments;
            }
            set
            {
                this._instructionDocuments = value;
            }
        }

        private CustomListDataContract< FenlalioReceiptAttachmentUpdateDataContract> _replyDocuments;
        [MessageBodyMemberAttribute()]
        public CustomListDataContract< FenlalioReceiptAttachmentUpdateDataContract> ReplyDocuments
        {
            get
            {
                return this._replyDocuments;
            }
            set
            {
                this._replyDocuments = value;
            }
        }

        private CustomListDataContract< FenlalioReceiptAttachmentUpdateDataContract> _reports;
        [MessageBodyMemberAttribute()]
        public CustomListDataContract< FenlalioReceiptAttachmentUpdateDataContract> Reports
        {
            get
            {
                return this._reports;
            }
            set
            {
                this._reports = value;
            }
        }

        private CustomListDataContract< FenlalioReceiptAttachmentUpdateDataContract> _messageAttachments;
        [MessageBodyMemberAttribute()]
        public CustomListDataContract< FenlalioReceiptAttachmentUpdateDataContract> MessageAttachments
        {
            get
            {
                return this._messageAttachments;
            }
            set
            {
                this._messageAttachments = value;
            }
        }

        private CustomListDataContract< FenlalioReceiptAttachmentUpdateDataContract> _attachmentsList;
        [MessageBodyMemberAttribute()]
        public CustomListDataContract< FenlalioReceiptAttachmentUpdateDataContract> AttachmentsList
        {
            get
            {
                return this._attachmentsList;
            }
            set
            {
                this._attachmentsList = value;
            }
        }

        private CustomListDataContract< FenlalioReceiptAttachmentUpdateDataContract> _procurementContracts;
        [MessageBodyMemberAttribute()]
        public CustomListDataContract< FenlalioReceiptAttachmentUpdateDataContract> ProcurementContracts
        {
            get
            {
                return this._procurementContracts;
            }
            set
            {
                this._procurementContracts = value;
            }
        }

        private CustomListDataContract< FenlalioReceiptAttachmentUpdateDataContract> _participantsList;
        [MessageBodyMemberAttribute()]
        public CustomListDataContract< FenlalioReceiptAttachmentUpdateDataContract> ParticipantsList
        {
            get
            {
                return this._participantsList;
            }
            set
            {
                this._participantsList = value;
            }
        }

        private CustomListDataContract< FenlalioReceiptAttachmentUpdateDataContract> _awardedContestants;
        [MessageBodyMemberAttribute()]
        public CustomListDataContract< FenlalioReceiptAttachmentUpdateDataContract> AwardedContestants
        {
            get
            {
                return this._awardedContestants;
            }
            set
            {
                this._awardedContestants = value;
            }
        }

        private CustomListDataContract< FenlalioReceiptAttachmentUpdateDataContract> _juryList;
        [MessageBodyMemberAttribute()]
        public CustomListDataContract< FenlalioReceiptAttachmentUpdateDataContract> JuryList
        {
            get
            {
                return this._juryList;
            }
            set
            {
                this._juryList = value;
            }
        }

        /// <summary>
        /// BiddersList and NumberOfBidders are not linked. The count is not taken from the list.
        /// </summary>
        private CustomListDataContract< FenlalioReceiptAttachmentUpdateDataContract> _biddersList;
        [MessageBodyMemberAttribute()]
        public CustomListDataContract< FenlalioReceiptAttachmentUpdateDataContract> BiddersList
        {
            get
            {
                return this._biddersList;
            }
            set
            {
                this._biddersList = value;
            }
        }

        /// <summary>
        /// Not derived from BiddersList. With three items in BiddersList, this stays null until set
        /// explicitly, and nothing stops it from holding a different number.
        /// </summary>
        private System.Nullable<int> _numberOfBidders;
        [MessageBodyMemberAttribute()]
        public System.Nullable<int> NumberOfBidders
        {
            get
            {
                return this._numberOfBidders;
            }
            set
            {
                this._numberOfBidders = value;
            }
        }

        private CustomListDataContract< FenlalioReceiptAttachmentUpdateDataContract> _notes;
        [MessageBodyMemberAttribute()]
        public CustomListDataContract< FenlalioReceiptAttachmentUpdateDataContract> Notes
        {
            get
            {
                return this._notes;
            }
            set
            {
                this._notes = value;
            }
        }

        /// <summary>
        /// Unlike the category lists, this one holds DocumentDataContract items, a separate type
        /// from the attachment items.
        /// </summary>
        private CustomListDataContract< DocumentDataContract> _documents;
        [MessageBodyMemberAttribute()]
        public CustomListDataContract< DocumentDataContract> Documents
        {
            get
            {
                return this._documents;
            }
            set
            {
                this._documents = value;
            }
        }

        /// <summary>
        /// The access and role flags are nullable like the others, so null must be handled
        /// separately from false when granting anything based on them.
        /// </summary>
        private System.Nullable<bool> _hasAccess;
        [MessageBodyMemberAttribute()]
        public System.Nullable<bool> HasAccess
        {
            get
            {
                return this._hasAccess;
            }
            set
            {
                this._hasAccess = value;
            }
        }

        private System.Nullable<bool> _inCommunity;
        [MessageBodyMemberAttribute()]
        public System.Nullable<bool> InCommunity
        {
            get
            {
                return this._inCommunity;
            }
            set
            {
                this._inCommunity = value;
            }
        }

        private System.Nullable<bool> _isBuyer;
        [MessageBodyMemberAttribute()]
        public System.Nullable<bool> IsBuyer
        {
            get
            {
                return this._isBuyer;
            }
            set
            {
                this._isBuyer = value;
            }
        }

        /// <summary>
        /// Plain label text with no format check.
        /// </summary>
        private string _envelopeLabel;
        [MessageBodyMemberAttribute()]
        public string EnvelopeLabel
        {
            get
            {
                return this._envelopeLabel;
            }
            set
            {
                this._envelopeLabel = value;
            }
        }

        /// <summary>
        /// The NonSerialized marker keeps this field out of formatter serialization that honors the
        /// attribute.
        /// </summary>
        [NonSerialized]
        private ExtensionDataObject _extensionDataField;

        /// <summary>
        /// Required by IExtensibleDataObject. It has no MessageBodyMember attribute, so it is not a
        /// message body part, and nothing in this class reads or fills it.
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
