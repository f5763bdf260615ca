// Stand-in for the product's own code: the request message GetTypeOfDocumentByIdRequestMessage of the Community support data service, which no part ships.
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Reads one type of document by its id.</summary>
    [MessageContract]
    public class GetTypeOfDocumentByIdRequestMessage : RequestMessageDataContract
    {
        public GetTypeOfDocumentByIdRequestMessage()
        {
        }

        public GetTypeOfDocumentByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
