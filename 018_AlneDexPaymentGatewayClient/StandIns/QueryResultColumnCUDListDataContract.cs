// Stand-in for the rest of the part's generated client: QueryResultColumnCUDListDataContract, the known type that its generated base in Reference.cs names.
namespace AlneDex.PaymentGateway.Client
{
    using System.Runtime.Serialization;

    /// <summary>The data contract of the custom query columns to create, update and delete: its members are those of <see cref="CUDListDataContractOfQueryResultColumnCreateQueryResultColumnUpdateNHT3_Sggk"/>.</summary>
    [DataContract(Name = "QueryResultColumnCUDListDataContract", Namespace = "http://www.alnedex.pt/common/Common")]
    public class QueryResultColumnCUDListDataContract : CUDListDataContractOfQueryResultColumnCreateQueryResultColumnUpdateNHT3_Sggk
    {
    }
}
