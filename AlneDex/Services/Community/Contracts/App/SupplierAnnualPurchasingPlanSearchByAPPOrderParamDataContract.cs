// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Community.Contracts.App.SupplierAnnualPurchasingPlanSearchByAPPOrderParamDataContract.
namespace AlneDex.Services.Community.Contracts.App
{
    using System.Runtime.Serialization;

    /// <summary>The supplier annual purchasing plan search by app order param data contract values.</summary>
    [DataContract]
    public enum SupplierAnnualPurchasingPlanSearchByAPPOrderParamDataContract
    {
        [EnumMember]
        ModifiedDateAsc,
        [EnumMember]
        ModifiedDateDesc,
        [EnumMember]
        PublicationDateAsc,
        [EnumMember]
        PublicationDateDesc
    }
}
