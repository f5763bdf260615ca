// Stand-in for the product's own contracts (no part ships them): what a user task is related to (part 024's opportunity dossier creation gives a lead one).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum TaskRelatedToDataContract
    {
        [EnumMember]
        Lead
    }
}
