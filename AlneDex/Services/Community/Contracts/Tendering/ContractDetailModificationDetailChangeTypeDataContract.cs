// Stand-in for the product's own contracts (no part ships them): the enumeration ContractDetailModificationDetailChangeTypeDataContract (the values the screens use).
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>How a field of a contract detail changed in a modification.</summary>
    [DataContract]
    public enum ContractDetailModificationDetailChangeTypeDataContract
    {
        [EnumMember]
        Added,
        [EnumMember]
        Changed,
        [EnumMember]
        Removed
    }
}
