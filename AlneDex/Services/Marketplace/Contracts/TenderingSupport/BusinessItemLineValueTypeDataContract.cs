// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.TenderingSupport.BusinessItemLineValueTypeDataContract.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.Runtime.Serialization;

    /// <summary>The kind of a value of a business item line (the map shows decimals with fixed digits and totals apart).</summary>
    [DataContract]
    public enum BusinessItemLineValueTypeDataContract
    {
        [EnumMember]
        Fixed,
        [EnumMember]
        Number,
        [EnumMember]
        Numerical,
        [EnumMember]
        Decimal,
        [EnumMember]
        Decimal2Dec3Int,
        [EnumMember]
        TOTAL
    }
}
