// Stand-in for the product's own code: the request message GetAllActivePaymentTermsRequestMessage of the Community support data service, which no part ships.
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Reads the active payment term options.</summary>
    [MessageContract]
    public class GetAllActivePaymentTermsRequestMessage : RequestMessageDataContract
    {
        public GetAllActivePaymentTermsRequestMessage()
        {
        }

        public GetAllActivePaymentTermsRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
