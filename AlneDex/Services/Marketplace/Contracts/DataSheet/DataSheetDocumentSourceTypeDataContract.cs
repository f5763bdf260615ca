// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetDocumentSourceTypeDataContract.
namespace AlneDex.Services.Marketplace.Contracts.DataSheet
{
    using System.Runtime.Serialization;

    /// <summary>The data sheet document source type data contract values.</summary>
    [DataContract]
    public enum DataSheetDocumentSourceTypeDataContract
    {

    }
}
