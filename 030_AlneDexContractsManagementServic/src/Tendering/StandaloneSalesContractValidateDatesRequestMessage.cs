/*
 * Concrete request type for the sales contract date check. Each constructor forwards to its base
 * class, which holds the single sales contract member.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
    [global::System.ServiceModel.MessageContractAttribute()]
    public class StandaloneSalesContractValidateDatesRequestMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.StandaloneSalesContractValidateDatesRequestMessageGenerated
    {
        
        /// <summary>
        /// Protected, so outside code must pass a caller or request info.
        /// </summary>
        protected StandaloneSalesContractValidateDatesRequestMessage()
        {
        }
        
        public StandaloneSalesContractValidateDatesRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }
        
        public StandaloneSalesContractValidateDatesRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo)
            : base(reqInfo)
        {
        }
        #region Custom Code
        #endregion
    }
}
