namespace AlneDex.BLTemplate.Services.Contracts.OpportunityBudget
{
    using System.ServiceModel;
    
    
    /// <summary>
    ///Delete Budgets service per operation response message structure
    ///</summary>
    [MessageContract()]
    public class DeleteBudgetsResponseMessage : Generated.DeleteBudgetsResponseMessageGenerated
    {
    }
}
