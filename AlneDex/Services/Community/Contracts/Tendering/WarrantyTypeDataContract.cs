// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Community.Contracts.Tendering.WarrantyTypeDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.Runtime.Serialization;

    /// <summary>The warranty type on the wire (the values the callers name).</summary>
    [DataContract]
    public enum WarrantyTypeDataContract : int
    {
        [EnumMember] Bank,
        [EnumMember] BankWarranty,
        [EnumMember] BidBond,
        [EnumMember] Insurance,
        [EnumMember] InsuranceContract,
        [EnumMember] InsurancePolicy,
    }
}
