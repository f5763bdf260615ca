/*
 * Hand-written half of the save-budget request message. It adds no members of its own; its three
 * constructors only chain to the generated base, which holds the budget body member.
 */
namespace AlneDex.BLTemplate.Services.Contracts.OpportunityBudget
{
	using System.ServiceModel;

    
    using Fenlalio.CommonLibrary.Common.Validation.FluentValidation; 
    
    
    [MessageContractAttribute()]
	public partial class SaveOpportunityBudgetRequestMessage : AlneDex.BLTemplate.Services.Contracts.OpportunityBudget.Generated.SaveOpportunityBudgetRequestMessageGenerated {
        
        /// <summary>
        /// Protected like the base one, so only derived classes can create the message without
        /// caller or request info.
        /// </summary>
        protected SaveOpportunityBudgetRequestMessage()
            : base()
        {
        }
        
        public SaveOpportunityBudgetRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public SaveOpportunityBudgetRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
	}
}
