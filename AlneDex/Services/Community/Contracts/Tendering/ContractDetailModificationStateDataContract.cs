// Stand-in for the product's own contracts (no part ships them): the enumeration ContractDetailModificationStateDataContract (the values the screens use).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The state of a contract detail modification.</summary>
    [DataContract]
    public enum ContractDetailModificationStateDataContract
    {
        [EnumMember]
        Draft,
        [EnumMember]
        Approved
    }
}
