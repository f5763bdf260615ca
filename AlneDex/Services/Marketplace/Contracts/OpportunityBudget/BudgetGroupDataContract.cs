// Stand-in for the product's own contracts (no part ships them): the data contract AlneDex.Services.Marketplace.Contracts.OpportunityBudget.BudgetGroupDataContract.
namespace AlneDex.Services.Marketplace.Contracts.OpportunityBudget
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>The budget group on the wire.</summary>
    [Serializable]
    [DataContract]
    public class BudgetGroupDataContract
    {
    }
}
