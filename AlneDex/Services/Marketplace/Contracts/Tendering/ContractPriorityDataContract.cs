// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.Tendering.ContractPriorityDataContract (the screens cast it to int and offer it as a nullable choice; its values are in no file).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The contract priority on the wire.</summary>
    [DataContract]
    public enum ContractPriorityDataContract
    {
    }
}
