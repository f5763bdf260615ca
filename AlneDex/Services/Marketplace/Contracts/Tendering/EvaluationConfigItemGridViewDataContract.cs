// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Tendering.EvaluationConfigItemGridViewDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The evaluation config item grid view on the wire.</summary>
    [Serializable]
    [DataContract]
    public class EvaluationConfigItemGridViewDataContract
    {
    }
}
