// Stand-in for the product's own code: the response message ContractExecutionPlanGetByIdResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The contract execution plan of the id asked.</summary>
    [MessageContract]
    public class ContractExecutionPlanGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public ContractExecutionPlanDataContract QueryResult { get; set; }
    }
}
