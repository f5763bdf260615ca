/*
 * Response contract for request-amendment creation; its body fields come from the generated base,
 * and the constructor adds nothing.
 */
namespace AlneDex.BLTemplate.Services.Contracts.Tendering {
    [System.ServiceModel.MessageContract()]
    public class CreateRequestAmendmentResponseMessage : AlneDex.BLTemplate.Services.Contracts.Tendering.Generated.CreateRequestAmendmentResponseMessageGenerated {
        
        public CreateRequestAmendmentResponseMessage() {
        }
    }
}
