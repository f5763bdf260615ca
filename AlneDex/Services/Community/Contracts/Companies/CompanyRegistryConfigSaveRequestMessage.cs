// Stand-in for the product's own code: the request message CompanyRegistryConfigSaveRequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Saves a registry configuration (as a new one, or over the stored one of its id) with the platform actions and markets it allows.</summary>
    [MessageContract]
    public class CompanyRegistryConfigSaveRequestMessage : RequestMessageDataContract
    {
        public CompanyRegistryConfigSaveRequestMessage()
        {
        }

        public CompanyRegistryConfigSaveRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CompanyRegistryConfigDataContract Config { get; set; }

        [MessageBodyMember]
        public bool SaveAsNew { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<int> AllowedPlatformActionKeys { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> AllowedMarkets { get; set; }
    }
}
