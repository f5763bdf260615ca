// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.DataSheet.DataSheetManagerModeDataContract.
namespace AlneDex.Services.Marketplace.Contracts.DataSheet
{
    using System.Runtime.Serialization;

    /// <summary>The data sheet manager mode data contract values.</summary>
    [DataContract]
    public enum DataSheetManagerModeDataContract
    {

    }
}
