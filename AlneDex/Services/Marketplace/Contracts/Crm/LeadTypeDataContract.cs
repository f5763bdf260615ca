// Stand-in for the product's own contracts (no part ships them): the types of a lead of the Marketplace customer management service (part 024's opportunity dossier creation searches two).
namespace AlneDex.Services.Marketplace.Contracts.Crm
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum LeadTypeDataContract
    {
        [EnumMember]
        Lead,
        [EnumMember]
        Silver,
    }
}
