// Stand-in for the product's own code: the response message GetContractExecutionPlansByContractDetailIdResponseMessage of the Community tendering service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The contract detail's execution plans.</summary>
    [MessageContract]
    public class GetContractExecutionPlansByContractDetailIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<GetContractExecutionPlansByContractDetailIdQueryResultSetDataContract> QueryResult { get; set; }
    }
}
