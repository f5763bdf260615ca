// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.App.GetAcquisitionNeedByIdRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the plan's acquisition or need by its id operation.</summary>
    [MessageContract]
    public class GetAcquisitionNeedByIdRequestMessage : RequestMessageDataContract
    {
        public GetAcquisitionNeedByIdRequestMessage()
        {
        }

        public GetAcquisitionNeedByIdRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
