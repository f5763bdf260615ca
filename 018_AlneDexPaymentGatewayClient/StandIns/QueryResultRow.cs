// Stand-in for the rest of the part's generated client: QueryResultRow, the client's copy of the framework's QueryResultRowDataContract, joined to it.
namespace AlneDex.PaymentGateway.Client
{
    using System.Runtime.Serialization;

    /// <summary>The data contract of a row of a custom query result: the framework's own <see cref="Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract"/>.</summary>
    [DataContract(Name = "QueryResultRow", Namespace = "http://www.alnedex.pt/common/Common")]
    public class QueryResultRow : Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultRowDataContract
    {
    }
}
