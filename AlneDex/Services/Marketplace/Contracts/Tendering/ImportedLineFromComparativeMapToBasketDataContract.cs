// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.ImportedLineFromComparativeMapToBasketDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The imported line from comparative map to basket on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ImportedLineFromComparativeMapToBasketDataContract
    {
    }
}
