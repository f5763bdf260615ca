namespace AlneDex.PaymentGateway.Services.Contracts.Core
{
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="PaymentNote", Namespace="http://www.alnedex.example/paymentgateway/Core")]
    [System.SerializableAttribute()]
    public class PaymentNoteDataContract : AlneDex.PaymentGateway.Services.Contracts.Core.Generated.PaymentNoteDataContractGenerated {
    }
}
