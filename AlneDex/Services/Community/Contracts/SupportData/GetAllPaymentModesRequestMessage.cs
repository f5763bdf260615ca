// Stand-in for the product's own code: the request message GetAllPaymentModesRequestMessage of the Community support data service, which no part ships.
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Reads every payment mode options (active or not).</summary>
    [MessageContract]
    public class GetAllPaymentModesRequestMessage : RequestMessageDataContract
    {
        public GetAllPaymentModesRequestMessage()
        {
        }

        public GetAllPaymentModesRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
