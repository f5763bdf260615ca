// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.App.OrderDataContract.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The order on the wire.</summary>
    [Serializable]
    [DataContract]
    public class OrderDataContract
    {
    }
}
