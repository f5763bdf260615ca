// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Office.PDocTargetDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Office
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The p doc target on the wire.</summary>
    [Serializable]
    [DataContract]
    public class PDocTargetDataContract
    {
    }
}
