// Stand-in for the product's own contracts (no part ships them): the order of a search of a request's interested suppliers (part 024's
// interested suppliers widget asks for the alphabetical one).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum GetRequestInterestedSuppliersOrderParamDataContract
    {
        [EnumMember]
        AlphaCrescent,

        // The suppliers with the largest amount of response contracts first (the widget's full list).
        [EnumMember]
        ResponseContractsAmountDesc
    }
}
