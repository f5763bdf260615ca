// Stand-in for the product's own code: the request message of the Community users service's GetIDCardByNumberAndDocumentType, which no part ships.
namespace AlneDex.Services.Community.Contracts.Users
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Looks up the ID card of a number and document type.</summary>
    [MessageContract]
    public class GetIDCardByNumberAndDocumentTypeRequestMessage : RequestMessageDataContract
    {
        public GetIDCardByNumberAndDocumentTypeRequestMessage()
        {
        }

        public GetIDCardByNumberAndDocumentTypeRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public string Number { get; set; }

        [MessageBodyMember]
        public long TypeOfDocument { get; set; }
    }
}
