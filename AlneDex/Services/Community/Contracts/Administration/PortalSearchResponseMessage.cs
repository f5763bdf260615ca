// Stand-in for the product's own code: the response message PortalSearchResponseMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The portals found.</summary>
    [MessageContract]
    public class PortalSearchResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<PortalSearchQueryResultSetDataContract> QueryResult { get; set; }
    }
}
