// Stand-in for the product's own code: the request message HasAssociatedSkinsRequestMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using Fenlalio.CommonLibrary.Collections;

    /// <summary>Asks which of the companies, markets and portals given already have a skin other than the one saved (none on a new skin).</summary>
    [MessageContract]
    public class HasAssociatedSkinsRequestMessage : RequestMessageDataContract
    {
        public HasAssociatedSkinsRequestMessage()
        {
        }

        public HasAssociatedSkinsRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public EntityIdListDataRecord CompanyIds { get; set; }

        [MessageBodyMember]
        public EntityIdListDataRecord MarketIds { get; set; }

        [MessageBodyMember]
        public EntityIdListDataRecord PortalIds { get; set; }

        [MessageBodyMember]
        public long? SkinId { get; set; }
    }
}
