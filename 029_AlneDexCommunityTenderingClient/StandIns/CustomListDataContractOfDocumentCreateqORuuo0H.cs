// Stand-in for the generated WCF client code: CustomListDataContractOfDocumentCreateqORuuo0H, the client's copy of the framework's CustomListDataContract<DocumentCreate>, joined to it.
namespace AlneDex.Community.Tendering.Client
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomListDataContractOfDocumentCreateqORuuo0H", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.SOA")]
    public partial class CustomListDataContractOfDocumentCreateqORuuo0H : Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocumentCreate>
    {
    }
}
