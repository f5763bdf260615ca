// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.Operations.OperationDataContract.
namespace AlneDex.Services.Marketplace.Contracts.Operations
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The operation on the wire.</summary>
    [Serializable]
    [DataContract]
    public class OperationDataContract : Generated.OperationDataContractGenerated
    {
    }
}
