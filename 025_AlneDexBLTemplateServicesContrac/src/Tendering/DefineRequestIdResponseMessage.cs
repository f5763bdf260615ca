/*
 * Response contract for DefineRequestId; adds nothing to its generated base, which declares no
 * body members.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    [System.ServiceModel.MessageContract()]
    public class DefineRequestIdResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.DefineRequestIdResponseMessageGenerated {
        
        public DefineRequestIdResponseMessage() {
        }
    }
}
