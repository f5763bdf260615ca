// Stand-in for the generated WCF client code: the data contract ContractNoticeGetUniqueIdentifierQueryResultSet, which the part's generated code names and no piece holds.
namespace AlneDex.Community.Tendering.Client
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="ContractNoticeGetUniqueIdentifierQueryResultSet", Namespace="http://www.alnedex.pt/community/Tendering")]
    public partial class ContractNoticeGetUniqueIdentifierQueryResultSet : ContractNoticeGetUniqueIdentifierQueryResultSetDataContractGenerated
    {
    }
}
