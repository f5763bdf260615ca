// Stand-in for the product's own code: the response message CUDOpportunitiesWidgetConfigResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The widgets created and updated, as stored (the bulk action's delete reads nothing of it).</summary>
    [MessageContract]
    public class CUDOpportunitiesWidgetConfigResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<OpportunitiesWidgetConfigDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<OpportunitiesWidgetConfigDataContract> UpdatedEntities { get; set; }
    }
}
