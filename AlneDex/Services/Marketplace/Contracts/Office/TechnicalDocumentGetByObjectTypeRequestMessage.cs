// Stand-in for the product's own code: the request of the operation that gives the technical documents of an object type.
namespace AlneDex.Services.Marketplace.Contracts.Office
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class TechnicalDocumentGetByObjectTypeRequestMessage : RequestMessageDataContract
    {
        protected TechnicalDocumentGetByObjectTypeRequestMessage()
        {
        }

        public TechnicalDocumentGetByObjectTypeRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        // The object type whose technical documents are asked for (e.g. "ProcedureAssessmentReport").
        [MessageBodyMember]
        public string ObjectType { get; set; }
    }
}
