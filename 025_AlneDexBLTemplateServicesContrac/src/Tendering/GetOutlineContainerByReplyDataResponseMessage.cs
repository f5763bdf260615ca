/*
 * Public response type that inherits the current division and division list unchanged.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    using System.ServiceModel;
    
    [System.ServiceModel.MessageContractAttribute()]
    public class GetOutlineContainerByReplyDataResponseMessage : Generated.GetOutlineContainerByReplyDataResponseMessageGenerated {
    }
}
