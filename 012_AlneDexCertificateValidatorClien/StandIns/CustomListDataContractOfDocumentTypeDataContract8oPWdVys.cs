// Stand-in for the generated WCF client code: CustomListDataContractOfDocumentTypeDataContract8oPWdVys, the client's copy of the framework's CustomListDataContract<DocumentTypeDataContract>, joined to it.
namespace AlneDex.CertificateValidator.Client
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomListDataContractOfDocumentTypeDataContract8oPWdVys", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.SOA")]
    public partial class CustomListDataContractOfDocumentTypeDataContract8oPWdVys : Fenlalio.CommonLibrary.SOA.CustomListDataContract<DocumentTypeDataContract>
    {
    }
}
