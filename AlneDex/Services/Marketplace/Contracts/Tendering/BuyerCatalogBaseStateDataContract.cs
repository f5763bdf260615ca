// Stand-in for the product's own contracts (no part ships them): the base state of a buyer catalogue, as part 024's catalogue edit
// sets it (active, inactive).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum BuyerCatalogBaseStateDataContract
    {
        [EnumMember]
        ACTIVE,
        [EnumMember]
        INACTIVE
    }
}
