// Stand-in for the product's own code: the request message CUDSkinRequestMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Creates, changes and deletes skins.</summary>
    [MessageContract]
    public class CUDSkinRequestMessage : RequestMessageDataContract
    {
        public CUDSkinRequestMessage()
        {
        }

        public CUDSkinRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<SkinCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<SkinUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
