/*
 * Request type for ChangeProcurementContractScheduleContractModification with no members of its
 * own; each constructor passes straight to the generated base, which holds the schedule flags,
 * dates, reasons and minute document.
 */
namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContractAttribute()]
    public class ChangeProcurementContractScheduleContractModificationRequestMessage : AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated.ChangeProcurementContractScheduleContractModificationRequestMessageGenerated
    {
        /// <summary>
        /// Protected, so outside code must build it from a caller or a message info.
        /// </summary>
        protected ChangeProcurementContractScheduleContractModificationRequestMessage()
                :
                base()
        {
        }
        
        public ChangeProcurementContractScheduleContractModificationRequestMessage(Fenlalio.CommonLibrary.SOA.IRequestCaller reqCaller) : 
                base(reqCaller)
        {
        }
        
        public ChangeProcurementContractScheduleContractModificationRequestMessage(Fenlalio.CommonLibrary.SOA.RequestMessageInfo reqInfo) : 
                base(reqInfo)
        {
        }
    }
}
