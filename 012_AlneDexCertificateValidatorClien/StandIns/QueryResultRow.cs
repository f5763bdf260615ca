// Stand-in for the generated WCF client code: QueryResultRow, the client's copy of the framework's QueryResultRowDataContract, joined to it.
namespace AlneDex.CertificateValidator.Client
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="QueryResultRow", Namespace="http://www.alnedex.pt/community/Certificatekb")]
    public partial class QueryResultRow : Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract
    {
    }
}
