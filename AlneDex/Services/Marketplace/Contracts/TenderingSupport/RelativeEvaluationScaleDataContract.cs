// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.TenderingSupport.RelativeEvaluationScaleDataContract.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The relative evaluation scale on the wire.</summary>
    [Serializable]
    [DataContract]
    public class RelativeEvaluationScaleDataContract
    {
    }
}
