// Stand-in for the product's own code: the response message GetAllDeliveryConditionsResponseMessage of the Community support data service, which no part ships.
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The delivery conditions read (none when the service holds none).</summary>
    [MessageContract]
    public class GetAllDeliveryConditionsResponseMessage : ResponseMessageDataContract
    {

        [MessageBodyMember]
        public CustomListDataContract<DeliveryConditionItemDataContract> QueryResult { get; set; }
    }
}
