namespace AlneDex.BLTemplate.Services.Contracts.OpportunityBudget
{
    using System.ServiceModel;
    
    
    /// <summary>
    ///Create Budget service per operation response message structure
    ///</summary>
    [MessageContract()]
    public class CreateOpportunityBudgetResponseMessage : Generated.CreateOpportunityBudgetResponseMessageGenerated
    {
    }
}
