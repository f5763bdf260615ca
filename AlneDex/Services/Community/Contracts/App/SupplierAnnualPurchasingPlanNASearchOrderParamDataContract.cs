// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Community.Contracts.App.SupplierAnnualPurchasingPlanNASearchOrderParamDataContract.
namespace AlneDex.Services.Community.Contracts.App
{
    using System.Runtime.Serialization;

    /// <summary>The supplier annual purchasing plan na search order param data contract values.</summary>
    [DataContract]
    public enum SupplierAnnualPurchasingPlanNASearchOrderParamDataContract
    {
        [EnumMember]
        AcquisitionsNeedsBeginDateAsc,
        [EnumMember]
        BeginDateAsc,
        [EnumMember]
        BeginDateDesc,
        [EnumMember]
        TypeAsc,
        [EnumMember]
        TypeDesc
    }
}
