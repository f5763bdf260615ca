// Stand-in for the rest of the part's generated client: WhereClauseCUDListDataContract, the known type that its generated base in Reference.cs names.
namespace AlneDex.PaymentGateway.Client
{
    using System.Runtime.Serialization;

    /// <summary>The data contract of the where clauses to create, update and delete: its members are those of <see cref="CUDListDataContractOfWhereClauseCreateWhereClauseUpdate7QrB7CKG"/>.</summary>
    [DataContract(Name = "WhereClauseCUDListDataContract", Namespace = "http://www.alnedex.pt/common/Querybuilder")]
    public class WhereClauseCUDListDataContract : CUDListDataContractOfWhereClauseCreateWhereClauseUpdate7QrB7CKG
    {
    }
}
