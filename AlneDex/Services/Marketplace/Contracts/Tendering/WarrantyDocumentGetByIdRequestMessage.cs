// Stand-in for the product's own code: the request message WarrantyDocumentGetByIdRequestMessage of the marketplace tendering service, which no part ships (part 024's procedure edit calls it).
namespace AlneDex.Services.Marketplace.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Asks for a warranty document by its id.</summary>
    [MessageContract]
    public class WarrantyDocumentGetByIdRequestMessage : RequestMessageDataContract
    {
        public WarrantyDocumentGetByIdRequestMessage()
        {
        }

        public WarrantyDocumentGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
