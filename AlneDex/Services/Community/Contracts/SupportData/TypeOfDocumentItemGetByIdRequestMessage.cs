// Stand-in for the product's own contracts (no part ships them): the message TypeOfDocumentItemGetByIdRequestMessage of the Community support data service.
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>A type of document item asked by its id.</summary>
    [MessageContract]
    public class TypeOfDocumentItemGetByIdRequestMessage : RequestMessageDataContract
    {
        public TypeOfDocumentItemGetByIdRequestMessage()
        {
        }

        public TypeOfDocumentItemGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
