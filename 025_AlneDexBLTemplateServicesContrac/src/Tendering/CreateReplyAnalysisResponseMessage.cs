/*
 * Response contract for reply-analysis creation; its body fields come from the generated base, and
 * the constructor adds nothing.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    [System.ServiceModel.MessageContract()]
    public class CreateReplyAnalysisResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CreateReplyAnalysisResponseMessageGenerated {
        
        public CreateReplyAnalysisResponseMessage() {
        }
    }
}
