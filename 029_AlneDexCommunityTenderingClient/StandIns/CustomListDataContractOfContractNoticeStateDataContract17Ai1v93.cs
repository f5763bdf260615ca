// Stand-in for the generated WCF client code: CustomListDataContractOfContractNoticeStateDataContract17Ai1v93, the client's copy of the framework's CustomListDataContract<ContractNoticeStateDataContract>, joined to it.
namespace AlneDex.Community.Tendering.Client
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomListDataContractOfContractNoticeStateDataContract17Ai1v93", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.SOA")]
    public partial class CustomListDataContractOfContractNoticeStateDataContract17Ai1v93 : Fenlalio.CommonLibrary.SOA.CustomListDataContract<ContractNoticeStateDataContract>
    {
    }
}
