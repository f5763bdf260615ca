// Stand-in for the generated WCF client code: QueryResultColumn, the client's copy of the framework's QueryResultColumnDataContract, joined to it.
namespace AlneDex.Community.Tendering.Client
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="QueryResultColumn", Namespace="http://www.alnedex.pt/community/Tendering")]
    public partial class QueryResultColumn : Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultColumnDataContract
    {
    }
}
