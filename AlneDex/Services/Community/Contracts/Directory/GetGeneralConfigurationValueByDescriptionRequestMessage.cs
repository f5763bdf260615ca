// Stand-in for the product's own code: the request message GetGeneralConfigurationValueByDescriptionRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Directory
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Reads a general configuration value by its description.</summary>
    [MessageContract]
    public class GetGeneralConfigurationValueByDescriptionRequestMessage : RequestMessageDataContract
    {
        public GetGeneralConfigurationValueByDescriptionRequestMessage()
        {
        }

        public GetGeneralConfigurationValueByDescriptionRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        /// <summary>The description of the value (e.g. IPNotificationsEmail).</summary>
        [MessageBodyMember]
        public string Description { get; set; }
    }
}
