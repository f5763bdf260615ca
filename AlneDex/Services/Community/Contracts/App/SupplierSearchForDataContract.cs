// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Community.Contracts.App.SupplierSearchForDataContract.
namespace AlneDex.Services.Community.Contracts.App
{
    using System.Runtime.Serialization;

    /// <summary>The supplier search for data contract values.</summary>
    [DataContract]
    public enum SupplierSearchForDataContract
    {
        [EnumMember]
        APP,
        // The values part 004's plan management names by number: 1 (all acquisitions and needs) and 2 (needs not purchased).
        [EnumMember]
        All,
        [EnumMember]
        NotPurchased,
        [EnumMember]
        AnnualPlanning,
        [EnumMember]
        AnnualPurchasingPlan,
        [EnumMember]
        ByFilter,
        [EnumMember]
        ByList,
        [EnumMember]
        Categories,
        [EnumMember]
        Category,
        [EnumMember]
        CategoryAndLocation,
        [EnumMember]
        CategoryAndText,
        [EnumMember]
        Companies,
        [EnumMember]
        Company,
        [EnumMember]
        MonitorAnnualPurchasingPlanMPP,
        [EnumMember]
        MonitorAnnualPurchasingPlanMarketplace,
        [EnumMember]
        Offer,
        [EnumMember]
        Plans,
        [EnumMember]
        ProductsService,
        [EnumMember]
        Purchased,
        [EnumMember]
        Search,
        [EnumMember]
        SeeSpecificSupplier,
        [EnumMember]
        Supplier,
        [EnumMember]
        SuppliersForUsersBuyerCompany
    }
}
