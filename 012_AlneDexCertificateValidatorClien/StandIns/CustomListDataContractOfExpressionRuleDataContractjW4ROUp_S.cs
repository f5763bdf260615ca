// Stand-in for the generated WCF client code: CustomListDataContractOfExpressionRuleDataContractjW4ROUp_S, the client's copy of the framework's CustomListDataContract<ExpressionRuleDataContract>, joined to it.
namespace AlneDex.CertificateValidator.Client
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomListDataContractOfExpressionRuleDataContractjW4ROUp_S", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.SOA")]
    public partial class CustomListDataContractOfExpressionRuleDataContractjW4ROUp_S : Fenlalio.CommonLibrary.SOA.CustomListDataContract<ExpressionRuleDataContract>
    {
    }
}
