/*
 * Request message for deleting budgets; it declares no fields or properties, and each constructor
 * hands its argument straight to the generated base, which carries the identifier list.
 */
namespace AlneDex.BLTemplate.Services.Contracts.OpportunityBudget
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    
    
    /// <summary>
    ///Delete Budgets service per operation request message structure
    ///</summary>
    [MessageContract()]
    public class DeleteBudgetsRequestMessage : Generated.DeleteBudgetsRequestMessageGenerated
    {
        #region Constructor
        /// <summary>
        /// Callers outside the class hierarchy cannot use this constructor.
        /// </summary>
        protected DeleteBudgetsRequestMessage()
        {
        }
        
        public DeleteBudgetsRequestMessage(IRequestCaller reqCaller) :
                base(reqCaller)
        {
        }
        
        public DeleteBudgetsRequestMessage(RequestMessageInfo reqInfo) :
                base(reqInfo)
        {
        }
        #endregion        
    }
}
