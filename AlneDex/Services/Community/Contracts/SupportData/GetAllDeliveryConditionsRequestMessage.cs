// Stand-in for the product's own code: the request message GetAllDeliveryConditionsRequestMessage of the Community support data service, which no part ships.
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Reads every delivery conditions (active or not).</summary>
    [MessageContract]
    public class GetAllDeliveryConditionsRequestMessage : RequestMessageDataContract
    {
        public GetAllDeliveryConditionsRequestMessage()
        {
        }

        public GetAllDeliveryConditionsRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }
    }
}
