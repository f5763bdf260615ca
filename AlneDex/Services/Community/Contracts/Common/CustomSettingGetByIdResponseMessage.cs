// Stand-in for the product's own code: the response message CustomSettingGetByIdResponseMessage of the Community Common service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The custom setting of the id asked for.</summary>
    [MessageContract]
    public class CustomSettingGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomSettingDataContract QueryResult { get; set; }
    }
}
