// Stand-in for the product's own code: the request message MarketplaceConfigurationGetByIdRequestMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>Reads the marketplace configuration of an id.</summary>
    [MessageContract]
    public class MarketplaceConfigurationGetByIdRequestMessage : RequestMessageDataContract
    {
        public MarketplaceConfigurationGetByIdRequestMessage()
        {
        }

        public MarketplaceConfigurationGetByIdRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public long Id { get; set; }
    }
}
