// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Community.Contracts.Tendering.ContractIndexedSearchQueryOrderParamDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>How the contract indexed search orders its rows (part 024's contract notice management: its folders' default orders).</summary>
    [DataContract]
    public enum ContractIndexedSearchQueryOrderParamDataContract
    {
        [EnumMember]
        PublicationDate,
        [EnumMember]
        AddedOn
    }
}
