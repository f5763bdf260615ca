// Stand-in for the product's own contracts (no part ships them): the states of a lead of the Marketplace customer management service (part 024's opportunity dossier creation sets one).
namespace AlneDex.Services.Marketplace.Contracts.Crm
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum LeadStatusDataContract
    {
        [EnumMember]
        Assigned,
    }
}
