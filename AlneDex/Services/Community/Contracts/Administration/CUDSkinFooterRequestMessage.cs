// Stand-in for the product's own code: the request message CUDSkinFooterRequestMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Creates, changes and deletes skin footer options.</summary>
    [MessageContract]
    public class CUDSkinFooterRequestMessage : RequestMessageDataContract
    {
        public CUDSkinFooterRequestMessage()
        {
        }

        public CUDSkinFooterRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<SkinFooterCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<SkinFooterUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
