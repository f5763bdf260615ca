namespace AlneDex.Community.Tendering.Client {
    
    [System.Runtime.Serialization.DataContractAttribute(Name="SignatureUpdate", Namespace="http://www.alnedex.example/commonlibrary/Documents")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    public class SignatureUpdate : SignatureUpdateDataContractGenerated {
    }
}
