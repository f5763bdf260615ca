/*
 * Defines the request message for creating a budget; it adds no fields or properties of its own
 * and only forwards its constructor argument to the generated base.
 */
namespace AlneDex.BLTemplate.Services.Contracts.OpportunityBudget
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    ///Create Budget service per operation request message structure
    ///</summary>
    [MessageContract()]
    public class CreateOpportunityBudgetRequestMessage : Generated.CreateOpportunityBudgetRequestMessageGenerated
    {
        #region Constructor
        /// <summary>
        /// Protected, so only derived types can build an instance without caller information.
        /// </summary>
        protected CreateOpportunityBudgetRequestMessage()
        {
        }
        
        public CreateOpportunityBudgetRequestMessage(IRequestCaller reqCaller) :
                base(reqCaller)
        {
        }
        
        public CreateOpportunityBudgetRequestMessage(RequestMessageInfo reqInfo) :
                base(reqInfo)
        {
        }
        #endregion        
    }
}
