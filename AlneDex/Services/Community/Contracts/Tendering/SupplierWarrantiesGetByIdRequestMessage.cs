// Stand-in for the product's own code: the request message SupplierWarrantiesGetByIdRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The SupplierWarranties of an id.</summary>
    [MessageContract]
    public class SupplierWarrantiesGetByIdRequestMessage : RequestMessageDataContract
    {
        public SupplierWarrantiesGetByIdRequestMessage()
        {
        }

        public SupplierWarrantiesGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
