// Stand-in for the rest of the part's generated client: WhereClauseUpdate, the known type that its generated base in Reference.cs names.
namespace AlneDex.PaymentGateway.Client
{
    using System.Runtime.Serialization;

    /// <summary>The data contract of a where clause to update: its members are those of <see cref="WhereClauseUpdateDataContractGenerated"/>.</summary>
    [DataContract(Name = "WhereClauseUpdate", Namespace = "http://www.alnedex.pt/common/Querybuilder")]
    public class WhereClauseUpdate : WhereClauseUpdateDataContractGenerated
    {
    }
}
