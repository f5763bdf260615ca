// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetAddOptionsDataContract.
namespace AlneDex.Services.Marketplace.Contracts.DataSheet
{
    using System.Runtime.Serialization;

    /// <summary>The data sheet add options data contract values.</summary>
    [DataContract]
    public enum DataSheetAddOptionsDataContract
    {
        [EnumMember]
        AddAbove,
        [EnumMember]
        AddBellow,
        [EnumMember]
        EditMode
    }
}
