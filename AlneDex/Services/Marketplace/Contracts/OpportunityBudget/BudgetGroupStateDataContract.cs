// Stand-in for the product's own contracts (no part ships them): the enum AlneDex.Services.Marketplace.Contracts.OpportunityBudget.BudgetGroupStateDataContract.
namespace AlneDex.Services.Marketplace.Contracts.OpportunityBudget
{
    using System.Runtime.Serialization;

    /// <summary>The states of a budget group (the create-budget-group dialog saves a group as Created).</summary>
    [DataContract]
    public enum BudgetGroupStateDataContract
    {
        [EnumMember]
        Created
    }
}
