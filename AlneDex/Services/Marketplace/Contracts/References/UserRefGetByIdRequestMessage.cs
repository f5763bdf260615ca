// Stand-in for the product's own contracts (no part ships them): the request for the user of an id.
namespace AlneDex.Services.Marketplace.Contracts.References
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class UserRefGetByIdRequestMessage : RequestMessageDataContract
    {
        protected UserRefGetByIdRequestMessage()
        {
        }

        public UserRefGetByIdRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
