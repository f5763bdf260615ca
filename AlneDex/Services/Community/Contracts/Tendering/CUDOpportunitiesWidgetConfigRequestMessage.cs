// Stand-in for the product's own code: the request message CUDOpportunitiesWidgetConfigRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The opportunities widgets to create (the configuration's save), to update and to delete (the bulk action's).</summary>
    [MessageContract]
    public class CUDOpportunitiesWidgetConfigRequestMessage : RequestMessageDataContract
    {
        public CUDOpportunitiesWidgetConfigRequestMessage()
        {
        }

        public CUDOpportunitiesWidgetConfigRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<OpportunitiesWidgetConfigCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<OpportunitiesWidgetConfigUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
