// Stand-in for the product's own code: the response message GetCompanyEvaluationInstanceResponseMessage of the Community SimpleQuestionnaire service, which no part ships (the members its callers read).
namespace AlneDex.Services.Community.Contracts.SimpleQuestionnaire
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class GetCompanyEvaluationInstanceResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<GetCompanyEvaluationInstanceQueryResultSetDataContract> QueryResult { get; set; }
    }
}
