namespace AlneDex.Community.Tendering.Client {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="FenlalioReceiptAttachmentUpdate", Namespace="http://www.alnedex.example/commonlibrary/Vortalreceiver")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class FenlalioReceiptAttachmentUpdate : FenlalioReceiptAttachmentUpdateDataContractGenerated {
    }
}
