// Stand-in for the product's own code: the response message CUDPortalResponseMessage of the Community administration service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Administration
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The portals created and changed, as stored.</summary>
    [MessageContract]
    public class CUDPortalResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<PortalCreateDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<PortalUpdateDataContract> UpdatedEntities { get; set; }
    }
}
