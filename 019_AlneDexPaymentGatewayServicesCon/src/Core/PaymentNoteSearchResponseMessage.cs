namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    using System.ServiceModel;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.ServiceModel.MessageContractAttribute()]
    public class PaymentNoteSearchResponseMessage : AlneDex.PaymentGateway.Services.Contracts.Core.Generated.PaymentNoteSearchResponseMessageGenerated {
    }
}
