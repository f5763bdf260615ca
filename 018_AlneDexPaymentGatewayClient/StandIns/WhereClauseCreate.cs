// Stand-in for the rest of the part's generated client: WhereClauseCreate, the known type that its generated base in Reference.cs names.
namespace AlneDex.PaymentGateway.Client
{
    using System.Runtime.Serialization;

    /// <summary>The data contract of a where clause to create: its members are those of <see cref="WhereClauseCreateDataContractGenerated"/>.</summary>
    [DataContract(Name = "WhereClauseCreate", Namespace = "http://www.alnedex.pt/common/Querybuilder")]
    public class WhereClauseCreate : WhereClauseCreateDataContractGenerated
    {
    }
}
