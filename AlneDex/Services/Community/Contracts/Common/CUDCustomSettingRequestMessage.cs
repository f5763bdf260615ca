// Stand-in for the product's own code: the request message CUDCustomSettingRequestMessage of the Community Common service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Creates, changes and deletes custom settings.</summary>
    [MessageContract]
    public class CUDCustomSettingRequestMessage : RequestMessageDataContract
    {
        public CUDCustomSettingRequestMessage()
        {
        }

        public CUDCustomSettingRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<CustomSettingCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CustomSettingUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
