// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.DataSheet.PriceListScreenConfigurationDataContract.
namespace AlneDex.Services.Marketplace.Contracts.DataSheet
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The price list screen configuration on the wire.</summary>
    [Serializable]
    [DataContract]
    public class PriceListScreenConfigurationDataContract
    {
    }
}
