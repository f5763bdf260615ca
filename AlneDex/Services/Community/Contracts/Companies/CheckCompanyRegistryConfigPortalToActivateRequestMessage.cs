// Stand-in for the product's own code: the request message CheckCompanyRegistryConfigPortalToActivateRequestMessage of the Community companies service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Companies
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Asks whether the company registry configurations of the ids may be activated together (one configuration a portal).</summary>
    [MessageContract]
    public class CheckCompanyRegistryConfigPortalToActivateRequestMessage : RequestMessageDataContract
    {
        public CheckCompanyRegistryConfigPortalToActivateRequestMessage()
        {
        }

        public CheckCompanyRegistryConfigPortalToActivateRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<long> SelectedConfigs { get; set; }
    }
}
