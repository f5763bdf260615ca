// Stand-in for the product's own code: the response message MarketplaceConfigurationGetByIdResponseMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The marketplace configuration of the id asked for.</summary>
    [MessageContract]
    public class MarketplaceConfigurationGetByIdResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public MarketplaceConfigurationDataContract QueryResult { get; set; }
    }
}
