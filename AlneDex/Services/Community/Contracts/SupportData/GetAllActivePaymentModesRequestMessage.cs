// Stand-in for the product's own code: the request message GetAllActivePaymentModesRequestMessage of the Community support data service, which no part ships.
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Reads the active payment mode options.</summary>
    [MessageContract]
    public class GetAllActivePaymentModesRequestMessage : RequestMessageDataContract
    {
        public GetAllActivePaymentModesRequestMessage()
        {
        }

        public GetAllActivePaymentModesRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
