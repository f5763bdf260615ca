// Stand-in for the product's own code: the response message CUDModificationRejectionLogResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The modification rejection logs as created and updated.</summary>
    [MessageContract]
    public class CUDModificationRejectionLogResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<ModificationRejectionLogDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<ModificationRejectionLogDataContract> UpdatedEntities { get; set; }
    }
}
