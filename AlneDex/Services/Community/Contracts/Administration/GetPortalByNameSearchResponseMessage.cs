// Stand-in for the product's own code: the response message GetPortalByNameSearchResponseMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The portals whose name matches the text.</summary>
    [MessageContract]
    public class GetPortalByNameSearchResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<PortalDataContract> QueryResult { get; set; }
    }
}
