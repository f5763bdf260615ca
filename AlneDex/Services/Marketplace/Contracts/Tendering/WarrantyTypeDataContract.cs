// Stand-in for the product's own code: the values WarrantyTypeDataContract, which no part ships (the values the callers name).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Marketplace.Contracts.Tendering")]
    public enum WarrantyTypeDataContract
    {
        [EnumMember]
        Bank,

        [EnumMember]
        BankWarranty,

        [EnumMember]
        BidBond,

        [EnumMember]
        Insurance,

        [EnumMember]
        InsuranceContract,

        [EnumMember]
        InsurancePolicy
    }
}
