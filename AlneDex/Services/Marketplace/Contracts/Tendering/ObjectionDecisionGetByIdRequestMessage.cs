// Stand-in for the product's own code: the request message ObjectionDecisionGetByIdRequestMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class ObjectionDecisionGetByIdRequestMessage : RequestMessageDataContract
    {
        public ObjectionDecisionGetByIdRequestMessage()
        {
        }

        public ObjectionDecisionGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        // The decision's id.
        [MessageBodyMember]
        public long Id { get; set; }
    }
}
