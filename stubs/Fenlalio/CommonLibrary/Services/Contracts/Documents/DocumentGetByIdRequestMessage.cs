// Stand-in for the maker's framework: asks for a document by its id (the contract notice view's document download).
namespace Fenlalio.CommonLibrary.Services.Contracts.Documents
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class DocumentGetByIdRequestMessage : RequestMessageDataContract
    {
        public DocumentGetByIdRequestMessage()
        {
        }

        public DocumentGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
