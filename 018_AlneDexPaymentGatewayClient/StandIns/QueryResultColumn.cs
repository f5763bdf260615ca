// Stand-in for the rest of the part's generated client: QueryResultColumn, the client's copy of the framework's QueryResultColumnDataContract, joined to it.
namespace AlneDex.PaymentGateway.Client
{
    using System.Runtime.Serialization;

    /// <summary>The data contract of a column of a custom query result: the framework's own <see cref="Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultColumnDataContract"/>.</summary>
    [DataContract(Name = "QueryResultColumn", Namespace = "http://www.alnedex.pt/common/Common")]
    public class QueryResultColumn : Fenlalio.CommonLibrary.Services.Contracts.Querybuilder.QueryResultColumnDataContract
    {
    }
}
