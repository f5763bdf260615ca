// Stand-in for the generated WCF client code: CustomListDataContractOfBooleanTypeDataContractjZgxbl2U, the client's copy of the framework's CustomListDataContract<BooleanTypeDataContract>, joined to it.
namespace AlneDex.CertificateValidator.Client
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomListDataContractOfBooleanTypeDataContractjZgxbl2U", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.SOA")]
    public partial class CustomListDataContractOfBooleanTypeDataContractjZgxbl2U : Fenlalio.CommonLibrary.SOA.CustomListDataContract<BooleanTypeDataContract>
    {
    }
}
