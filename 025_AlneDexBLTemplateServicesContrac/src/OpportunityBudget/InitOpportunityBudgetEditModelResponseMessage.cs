namespace AlneDex.BLTemplate.Services.Contracts.OpportunityBudget
{
    using System.ServiceModel;
    
    
    /// <summary>
    ///Init Budget Review service per operation response message structure
    ///</summary>
    [MessageContract()]
    public class InitOpportunityBudgetEditModelResponseMessage : Generated.InitOpportunityBudgetEditModelResponseMessageGenerated
    {
    }
}
