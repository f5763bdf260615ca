// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Community.Contracts.Tendering.ContractExecutionPlanItemLineUpdateDataContract.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A contract execution plan item line to update, on the wire.</summary>
    [Serializable]
    [DataContract]
    public class ContractExecutionPlanItemLineUpdateDataContract : ContractExecutionPlanItemLineDataContract
    {
    }
}
