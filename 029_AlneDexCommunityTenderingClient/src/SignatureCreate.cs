namespace AlneDex.Community.Tendering.Client {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="SignatureCreate", Namespace="http://www.alnedex.example/commonlibrary/Documents")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class SignatureCreate : SignatureCreateDataContractGenerated {
    }
}
