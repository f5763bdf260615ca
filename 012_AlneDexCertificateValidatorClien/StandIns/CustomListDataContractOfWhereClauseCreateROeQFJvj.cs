// Stand-in for the generated WCF client code: CustomListDataContractOfWhereClauseCreateROeQFJvj, the client's copy of the framework's CustomListDataContract<WhereClauseCreate>, joined to it.
namespace AlneDex.CertificateValidator.Client
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomListDataContractOfWhereClauseCreateROeQFJvj", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.SOA")]
    public partial class CustomListDataContractOfWhereClauseCreateROeQFJvj : Fenlalio.CommonLibrary.SOA.CustomListDataContract<WhereClauseCreate>
    {
    }
}
