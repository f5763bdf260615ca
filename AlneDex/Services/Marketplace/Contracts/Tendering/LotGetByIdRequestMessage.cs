// Stand-in for the product's own code: the request message LotGetByIdRequestMessage, which no part ships.
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class LotGetByIdRequestMessage : RequestMessageDataContract
    {
        public LotGetByIdRequestMessage()
        {
        }

        public LotGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        // The lot's id.
        [MessageBodyMember]
        public long Id { get; set; }
    }
}
