// Stand-in for the generated WCF client code: CustomListDataContractOfContractNoticeAccessListy9LbUzzX, the client's copy of the framework's CustomListDataContract<ContractNoticeAccessList>, joined to it.
namespace AlneDex.Community.Tendering.Client
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CustomListDataContractOfContractNoticeAccessListy9LbUzzX", Namespace="http://schemas.datacontract.org/2004/07/Fenlalio.CommonLibrary.SOA")]
    public partial class CustomListDataContractOfContractNoticeAccessListy9LbUzzX : Fenlalio.CommonLibrary.SOA.CustomListDataContract<ContractNoticeAccessList>
    {
    }
}
