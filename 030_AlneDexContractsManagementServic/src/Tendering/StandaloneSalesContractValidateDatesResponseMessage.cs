/*
 * Concrete response type for the date check. Its constructor adds nothing, and Success and
 * ErrorMsg are inherited.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
    [global::System.ServiceModel.MessageContractAttribute()]
    public class StandaloneSalesContractValidateDatesResponseMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.StandaloneSalesContractValidateDatesResponseMessageGenerated
    {
        
        public StandaloneSalesContractValidateDatesResponseMessage()
        {
        }
        #region Custom Code
        #endregion
    }
}
