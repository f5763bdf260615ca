// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.ValidityPeriodTypeDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The validity period type on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ValidityPeriodTypeDataContract
    {
    }
}
