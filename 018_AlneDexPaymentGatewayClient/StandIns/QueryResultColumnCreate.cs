// Stand-in for the rest of the part's generated client: QueryResultColumnCreate, the known type that its generated base in Reference.cs names.
namespace AlneDex.PaymentGateway.Client
{
    using System.Runtime.Serialization;

    /// <summary>The data contract of a custom query column to create: its members are those of <see cref="QueryResultColumnCreateDataContractGenerated"/>.</summary>
    [DataContract(Name = "QueryResultColumnCreate", Namespace = "http://www.alnedex.pt/common/Common")]
    public class QueryResultColumnCreate : QueryResultColumnCreateDataContractGenerated
    {
    }
}
