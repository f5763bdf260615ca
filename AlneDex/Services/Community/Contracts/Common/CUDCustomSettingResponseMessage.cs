// Stand-in for the product's own code: the response message CUDCustomSettingResponseMessage of the Community Common service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The custom settings created and changed, as stored.</summary>
    [MessageContract]
    public class CUDCustomSettingResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<CustomSettingCreateDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CustomSettingUpdateDataContract> UpdatedEntities { get; set; }
    }
}
