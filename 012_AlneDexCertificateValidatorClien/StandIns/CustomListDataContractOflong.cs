// Stand-in for the generated WCF client code: CustomListDataContractOflong, the client's copy of the framework's CustomListDataContract<long>, joined to it.
namespace AlneDex.CertificateValidator.Client
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomListDataContractOflong", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.SOA")]
    public partial class CustomListDataContractOflong : Fenlalio.CommonLibrary.SOA.CustomListDataContract<long>
    {
    }
}
