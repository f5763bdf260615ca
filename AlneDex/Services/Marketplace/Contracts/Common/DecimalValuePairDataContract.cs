// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Common.DecimalValuePairDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Common
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The decimal value pair on the wire.</summary>
    [Serializable]
    [DataContract]
    public class DecimalValuePairDataContract
    {
    }
}
