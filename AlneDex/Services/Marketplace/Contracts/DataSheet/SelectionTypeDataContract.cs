// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.DataSheet.SelectionTypeDataContract.
namespace AlneDex.Services.Marketplace.Contracts.DataSheet
{
    using System.Runtime.Serialization;

    /// <summary>How an item of a data sheet's selection is chosen (None: its selection reset).</summary>
    [DataContract]
    public enum SelectionTypeDataContract
    {
        [EnumMember]
        None
    }
}
