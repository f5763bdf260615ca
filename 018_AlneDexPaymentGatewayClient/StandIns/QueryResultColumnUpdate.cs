// Stand-in for the rest of the part's generated client: QueryResultColumnUpdate, the known type that its generated base in Reference.cs names.
namespace AlneDex.PaymentGateway.Client
{
    using System.Runtime.Serialization;

    /// <summary>The data contract of a custom query column to update: its members are those of <see cref="QueryResultColumnUpdateDataContractGenerated"/>.</summary>
    [DataContract(Name = "QueryResultColumnUpdate", Namespace = "http://www.alnedex.pt/common/Common")]
    public class QueryResultColumnUpdate : QueryResultColumnUpdateDataContractGenerated
    {
    }
}
