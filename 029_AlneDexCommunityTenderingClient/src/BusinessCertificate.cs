namespace AlneDex.Community.Tendering.Client {
    
    [System.Runtime.Serialization.DataContractAttribute(Name="BusinessCertificate", Namespace="http://www.alnedex.example/commonlibrary/Certificatekb")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class BusinessCertificate : BusinessCertificateDataContractGenerated {
    }
}
