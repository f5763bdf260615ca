// Stand-in for the product's own code: the response message GetContractExecutionPlansByContractDetailResponseMessage of the Community tendering service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The contract detail's execution plans by percentage of work.</summary>
    [MessageContract]
    public class GetContractExecutionPlansByContractDetailResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<GetContractExecutionPlansByContractDetailQueryResultSetDataContract> QueryResult { get; set; }
    }
}
