// Stand-in for the product's own code: the request message GetAllPaymentTermsRequestMessage of the Community support data service, which no part ships.
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Reads every payment term options (active or not).</summary>
    [MessageContract]
    public class GetAllPaymentTermsRequestMessage : RequestMessageDataContract
    {
        public GetAllPaymentTermsRequestMessage()
        {
        }

        public GetAllPaymentTermsRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
