// Stand-in for the product's own code: the response message CUDCustomSettingResponseMessage of the Community common service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The CustomSetting entities created and updated.</summary>
    [MessageContract]
    public class CUDCustomSettingResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<CustomSettingDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<CustomSettingDataContract> UpdatedEntities { get; set; }
    }
}
