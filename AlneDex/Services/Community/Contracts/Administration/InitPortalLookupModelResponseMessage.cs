// Stand-in for the product's own code: the response message InitPortalLookupModelResponseMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The portal chosen before, the portals shown and the page of them.</summary>
    [MessageContract]
    public class InitPortalLookupModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public long? SelectedItemId { get; set; }

        [MessageBodyMember]
        public string SelectedItemName { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<string> SelectedItems { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<PortalSearchQueryResultSetDataContract> Portals { get; set; }

        [MessageBodyMember]
        public int? StartIndex { get; set; }

        [MessageBodyMember]
        public int? EndIndex { get; set; }

        [MessageBodyMember]
        public int? PageNumber { get; set; }
    }
}
