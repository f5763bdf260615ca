namespace AlneDex.BLTemplate.Services.Contracts.OpportunityBudget
{
	using System.ServiceModel;

	[MessageContractAttribute()]
	public partial class SaveOpportunityBudgetResponseMessage : AlneDex.BLTemplate.Services.Contracts.OpportunityBudget.Generated.SaveOpportunityBudgetResponseMessageGenerated {
        
    }
}
