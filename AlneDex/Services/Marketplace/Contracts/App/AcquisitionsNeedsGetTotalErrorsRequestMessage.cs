// Stand-in for the product's own contracts (no part ships them): the request message AlneDex.Services.Marketplace.Contracts.App.AcquisitionsNeedsGetTotalErrorsRequestMessage.
namespace AlneDex.Services.Marketplace.Contracts.App
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The request of the plan's acquisitions' or needs' rows in error count operation.</summary>
    [MessageContract]
    public class AcquisitionsNeedsGetTotalErrorsRequestMessage : RequestMessageDataContract
    {
        public AcquisitionsNeedsGetTotalErrorsRequestMessage()
        {
        }

        public AcquisitionsNeedsGetTotalErrorsRequestMessage(IRequestCaller reqCaller)
            : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public AcquisitionsNeedsGetTotalErrorsQueryParametersDataContract QueryParameters { get; set; }
    }
}
