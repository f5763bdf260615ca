// Stand-in for the product's own contracts (no part ships them): whether a reply envelope is confidential (the values the reply envelope's confidentiality choices name).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum ReplyEnvelopeConfidentialStatusDataContract
    {
        [EnumMember]
        YES,
        [EnumMember]
        NO,
    }
}
