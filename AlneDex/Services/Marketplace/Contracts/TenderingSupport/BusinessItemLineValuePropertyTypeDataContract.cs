// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineValuePropertyTypeDataContract.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.Runtime.Serialization;

    /// <summary>The business item line value property type data contract values.</summary>
    [DataContract]
    public enum BusinessItemLineValuePropertyTypeDataContract
    {
        [EnumMember]
        BudgetMargin,
        [EnumMember]
        ComercialRebateValue,
        [EnumMember]
        FinalUnitPrice,
        [EnumMember]
        GlobalDiscountValue,
        [EnumMember]
        InitialUnitPrice,
        [EnumMember]
        Price,
        [EnumMember]
        UnitOfMeasurementUniqueIdentifier
    }
}
