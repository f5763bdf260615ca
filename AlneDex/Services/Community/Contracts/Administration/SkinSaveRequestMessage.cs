// Stand-in for the product's own code: the request message SkinSaveRequestMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Saves a skin with its menu and footer options and contacts, and gives it to the companies, markets and portals named.</summary>
    [MessageContract]
    public class SkinSaveRequestMessage : RequestMessageDataContract
    {
        public SkinSaveRequestMessage()
        {
        }

        public SkinSaveRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public SkinDataContract Skin { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<SkinMenuDataContract> SkinMenu { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<SkinFooterDataContract> SkinFooter { get; set; }

        [MessageBodyMember]
        public SkinContactsDataContract SkinContacts { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> CompaniesIdsToAssociateThisSkin { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> MarketsIdsToAssociateThisSkin { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> PortalsIdsToAssociateThisSkin { get; set; }
    }
}
