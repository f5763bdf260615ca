// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Community.Contracts.Tendering.ContractDetailEnvelopeContentTypeDataContract (the kind of a reply envelope's content; the values the callers name).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum ContractDetailEnvelopeContentTypeDataContract
    {
        [EnumMember]
        Financial,

        [EnumMember]
        General,

        [EnumMember]
        Questionnaire,

        [EnumMember]
        ReceiverEnvelope,

        [EnumMember]
        Reject,

        [EnumMember]
        Response,

        [EnumMember]
        SolutionQuestionnaire,

        [EnumMember]
        Technical
    }
}
