// Stand-in for the product's own code: the request message GetCompanyEvaluationInstanceRequestMessage of the Community SimpleQuestionnaire service, which no part ships (the members its callers set).
namespace AlneDex.Services.Community.Contracts.SimpleQuestionnaire
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The evaluation instances of one company by another, of an evaluation document and state, on a request.</summary>
    [MessageContract]
    public class GetCompanyEvaluationInstanceRequestMessage : RequestMessageDataContract
    {
        public GetCompanyEvaluationInstanceRequestMessage()
        {
        }

        public GetCompanyEvaluationInstanceRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public GetCompanyEvaluationInstanceQueryParametersDataContract QueryParameters { get; set; }
    }
}
