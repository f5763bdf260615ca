// Stand-in for the product's own code: the response message GetAllActiveDeliveryConditionsResponseMessage of the Community support data service, which no part ships.
namespace AlneDex.Services.Community.Contracts.SupportData
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The active delivery condition items read (none when the service holds none).</summary>
    [MessageContract]
    public class GetAllActiveDeliveryConditionsResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<DeliveryConditionItemDataContract> QueryResult { get; set; }
    }
}
