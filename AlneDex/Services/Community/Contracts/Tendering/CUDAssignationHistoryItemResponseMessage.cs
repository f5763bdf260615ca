// Stand-in for the product's own code: the response message CUDAssignationHistoryItemResponseMessage of the Community tendering service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The item of an assignation history records as created and updated.</summary>
    [MessageContract]
    public class CUDAssignationHistoryItemResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<AssignationHistoryItemDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AssignationHistoryItemDataContract> UpdatedEntities { get; set; }
    }
}
