// Stand-in for the product's own code: the request message WarrantyPurposeGetByIdRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The warranty purpose of an id.</summary>
    [MessageContract]
    public class WarrantyPurposeGetByIdRequestMessage : RequestMessageDataContract
    {
        public WarrantyPurposeGetByIdRequestMessage()
        {
        }

        public WarrantyPurposeGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
