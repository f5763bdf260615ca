// Stand-in for the product's own contracts (no part ships them): the request for the names another evaluation system already has.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class EvaluationSystemInvalidTemplateNamesRequestMessage : RequestMessageDataContract
    {
        protected EvaluationSystemInvalidTemplateNamesRequestMessage()
        {
        }

        public EvaluationSystemInvalidTemplateNamesRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public EvaluationSystemInvalidTemplateNamesQueryParametersDataContract QueryParameters { get; set; }
    }
}
