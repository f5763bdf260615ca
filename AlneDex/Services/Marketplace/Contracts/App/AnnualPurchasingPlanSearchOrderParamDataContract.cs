// Stand-in for the product's own contracts (no part ships them): the orders of the annual purchasing plan search (the values its
// callers name).
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum AnnualPurchasingPlanSearchOrderParamDataContract
    {
        [EnumMember]
        DATEMODIFIED_CODE,
        [EnumMember]
        NEW_ANNUAL_PURCHASING_PLANS,
        [EnumMember]
        PublishingDateDesc
    }
}
