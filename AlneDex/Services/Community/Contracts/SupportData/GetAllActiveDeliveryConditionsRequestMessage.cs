// Stand-in for the product's own code: the request message GetAllActiveDeliveryConditionsRequestMessage of the Community support data service, which no part ships.
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Reads the active delivery condition items.</summary>
    [MessageContract]
    public class GetAllActiveDeliveryConditionsRequestMessage : RequestMessageDataContract
    {
        public GetAllActiveDeliveryConditionsRequestMessage()
        {
        }

        public GetAllActiveDeliveryConditionsRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
