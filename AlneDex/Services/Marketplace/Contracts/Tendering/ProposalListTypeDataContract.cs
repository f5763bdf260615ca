// Stand-in for the product's own contracts (no part ships them): the kinds of entry of a buyer dossier work area's replies list in
// the marketplace tendering contract (the values its callers name).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum ProposalListTypeDataContract
    {
        [EnumMember]
        Received,
        [EnumMember]
        Proposal,
        [EnumMember]
        PROPOSAL,
        [EnumMember]
        EXTERNALPROPOSAL,
        [EnumMember]
        DRAFTEXTERNALPROPOSAL,
        [EnumMember]
        Invitation,
        [EnumMember]
        Procedure,
        [EnumMember]
        ProcedureDocument,
    }
}
