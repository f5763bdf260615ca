namespace AlneDex.BLTemplate.Services.Contracts.OpportunityBudget
{
	using System.ServiceModel;

	[MessageContractAttribute()]
	public partial class UpdateBudgetGroupToBudgetResponseMessage : AlneDex.BLTemplate.Services.Contracts.OpportunityBudget.Generated.UpdateBudgetGroupToBudgetResponseMessageGenerated {
        
    }
}
