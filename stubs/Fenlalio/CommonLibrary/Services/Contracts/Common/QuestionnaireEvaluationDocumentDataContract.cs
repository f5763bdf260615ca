// Stand-in for the maker's framework: where a company evaluation questionnaire is answered: on a document or outside one.
namespace Fenlalio.CommonLibrary.Services.Contracts.Common
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Common")]
    public enum QuestionnaireEvaluationDocumentDataContract
    {
        [EnumMember] OnDocument = 0,
        [EnumMember] OutsideDocument = 1,
        // Whose evaluation of a contract it is: the buyer's or the supplier's, of a contract or of a contract notice's contract
        // (part 004's opportunity detail asks the questionnaire service for each).
        [EnumMember] Buyer = 2,
        [EnumMember] Supplier = 3,
        [EnumMember] ContractNoticeBuyer = 4,
        [EnumMember] ContractNoticeSupplier = 5,
        // A procedure's reply (the questionnaire the reply analysis edit asks for) and any other document (its evaluation of a reply).
        [EnumMember] ProcedureReply = 6,
        [EnumMember] Other = 7,
        [EnumMember]
        BusinessItemLineAnalysis,
        [EnumMember]
        Marketplace,
        // Named by part 024's contract notice view (rendered or handled as the enumeration's default).
        ContractPublicationEvaluation,
        ContractPublicationSupplEvalu,
        QsFromSellerToBuyer,
        // Named by part 024's award edit.
        [EnumMember]
        Award
    }
}
