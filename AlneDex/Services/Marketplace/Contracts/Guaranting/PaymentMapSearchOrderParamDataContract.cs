// Stand-in for the product's own code: the order of a payment map search, which no part ships (the orders its callers name).
namespace AlneDex.Services.Marketplace.Contracts.Guaranting
{
    using System.Runtime.Serialization;

    [DataContract(Namespace = "http://schemas.datacontract.org/2004/07/AlneDex.Services.Marketplace.Contracts.Guaranting")]
    public enum PaymentMapSearchOrderParamDataContract
    {
        [EnumMember]
        CreatedDate,

        [EnumMember]
        LatestModifiedFirst,
    }
}
