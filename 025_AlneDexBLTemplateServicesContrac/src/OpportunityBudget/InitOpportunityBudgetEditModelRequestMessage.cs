/*
 * Request message for initialising the budget edit model; it adds no fields or properties, and
 * each constructor passes its argument unchanged to the generated base.
 */
namespace AlneDex.BLTemplate.Services.Contracts.OpportunityBudget
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    ///Init Budget Review service per operation request message structure
    ///</summary>
    [MessageContract()]
    public class InitOpportunityBudgetEditModelRequestMessage : Generated.InitOpportunityBudgetEditModelRequestMessageGenerated
    {
        #region Constructor
        /// <summary>
        /// Reachable only from derived types, since other callers must supply caller information.
        /// </summary>
        protected InitOpportunityBudgetEditModelRequestMessage()
        {
        }
        
        public InitOpportunityBudgetEditModelRequestMessage(IRequestCaller reqCaller) :
                base(reqCaller)
        {
        }
        
        public InitOpportunityBudgetEditModelRequestMessage(RequestMessageInfo reqInfo) :
                base(reqInfo)
        {
        }
        #endregion        
    }
}
