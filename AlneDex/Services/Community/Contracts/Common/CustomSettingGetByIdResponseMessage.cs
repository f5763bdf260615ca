// Stand-in for the product's own code: the response message CustomSettingGetByIdResponseMessage of the Community common service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The CustomSetting read.</summary>
    [MessageContract]
    public class CustomSettingGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomSettingDataContract QueryResult { get; set; }
    }
}
