// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Catalogs.PriceListDropDownDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Catalogs
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The price list drop down on the wire.</summary>
    [Serializable]
    [DataContract]
    public class PriceListDropDownDataContract
    {
    }
}
