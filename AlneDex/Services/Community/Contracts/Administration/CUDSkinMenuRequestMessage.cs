// Stand-in for the product's own code: the request message CUDSkinMenuRequestMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Creates, changes and deletes skin menu options.</summary>
    [MessageContract]
    public class CUDSkinMenuRequestMessage : RequestMessageDataContract
    {
        public CUDSkinMenuRequestMessage()
        {
        }

        public CUDSkinMenuRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<SkinMenuCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<SkinMenuUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
