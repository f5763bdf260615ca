// Stand-in for the maker's framework: the kind of document that a receipt is issued for (values as on the wire).
namespace Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.Services.Contracts.Fenlalioreceiver")]
    public enum DocumentTypeDataContract
    {
        [EnumMember] Procedure = 0,
        [EnumMember] Proposal = 1,
        [EnumMember] Solution = 2,
        [EnumMember] Application = 3,
        [EnumMember] Message = 4,
        [EnumMember] Appendix = 5,
        [EnumMember] AwardNotice = 6,
        [EnumMember] Event = 7,
        [EnumMember] PreliminaryReport = 8,
        [EnumMember] FinalReport = 9,
        [EnumMember] BiddersList = 10,
        [EnumMember] BidsList = 11,
        [EnumMember] AttestationDocuments = 12,
        // The kinds part 024's receipt display tells apart (a qualification, a text, a clarification request, a document to the
        // contracting entity, a tender process's cancellation, an ex post evaluation report).
        [EnumMember] Qualifications = 13,
        [EnumMember] Texts = 14,
        [EnumMember] ClarificationRequest = 15,
        [EnumMember] ToContractingEntity = 16,
        [EnumMember] TenderProcessCancellation = 17,
        [EnumMember] ExPostEvaluationReport = 18,
    }
}
