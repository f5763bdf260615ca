/*
 * Hand-written half of the update-budget-group request. It declares no members; its constructors
 * only chain to the generated base, which holds the budget id and the group.
 */
namespace AlneDex.BLTemplate.Services.Contracts.OpportunityBudget
{
	using System.ServiceModel;

    
    using Fenlalio.CommonLibrary.Common.Validation.FluentValidation; 
    
    
    [MessageContractAttribute()]
	public partial class UpdateBudgetGroupToBudgetRequestMessage : AlneDex.BLTemplate.Services.Contracts.OpportunityBudget.Generated.UpdateBudgetGroupToBudgetRequestMessageGenerated {
        
        /// <summary>
        /// Protected, so code outside the hierarchy must build the message with a caller or request
        /// info.
        /// </summary>
        protected UpdateBudgetGroupToBudgetRequestMessage()
            : base()
        {
        }
        
        public UpdateBudgetGroupToBudgetRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public UpdateBudgetGroupToBudgetRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
	}
}
