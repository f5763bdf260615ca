// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.App.AcquisitionsSearchRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the acquisitions search operation.</summary>
    [MessageContract]
    public class AcquisitionsSearchRequestMessage : RequestMessageDataContract
    {
        public AcquisitionsSearchRequestMessage()
        {
        }

        public AcquisitionsSearchRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public AcquisitionsSearchQueryParametersDataContract QueryParameters { get; set; }
    }
}
