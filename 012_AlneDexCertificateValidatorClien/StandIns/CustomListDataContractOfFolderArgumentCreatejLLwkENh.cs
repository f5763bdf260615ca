// Stand-in for the generated WCF client code: CustomListDataContractOfFolderArgumentCreatejLLwkENh, the client's copy of the framework's CustomListDataContract<FolderArgumentCreate>, joined to it.
namespace AlneDex.CertificateValidator.Client
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomListDataContractOfFolderArgumentCreatejLLwkENh", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.SOA")]
    public partial class CustomListDataContractOfFolderArgumentCreatejLLwkENh : Fenlalio.CommonLibrary.SOA.CustomListDataContract<FolderArgumentCreate>
    {
    }
}
