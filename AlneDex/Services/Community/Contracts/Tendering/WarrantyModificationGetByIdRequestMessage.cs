// Stand-in for the product's own code: the request message WarrantyModificationGetByIdRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The WarrantyModification of an id.</summary>
    [MessageContract]
    public class WarrantyModificationGetByIdRequestMessage : RequestMessageDataContract
    {
        public WarrantyModificationGetByIdRequestMessage()
        {
        }

        public WarrantyModificationGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
