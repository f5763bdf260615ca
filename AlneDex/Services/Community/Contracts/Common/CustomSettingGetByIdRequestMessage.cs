// Stand-in for the product's own code: the request message CustomSettingGetByIdRequestMessage of the Community Common service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Common
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Reads the custom setting of an id.</summary>
    [MessageContract]
    public class CustomSettingGetByIdRequestMessage : RequestMessageDataContract
    {
        public CustomSettingGetByIdRequestMessage()
        {
        }

        public CustomSettingGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
