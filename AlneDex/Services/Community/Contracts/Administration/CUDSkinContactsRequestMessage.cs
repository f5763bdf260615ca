// Stand-in for the product's own code: the request message CUDSkinContactsRequestMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Creates, changes and deletes the contacts of skins.</summary>
    [MessageContract]
    public class CUDSkinContactsRequestMessage : RequestMessageDataContract
    {
        public CUDSkinContactsRequestMessage()
        {
        }

        public CUDSkinContactsRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<SkinContactsCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<SkinContactsUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
