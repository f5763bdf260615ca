// Stand-in for the product's own code: the response message CUDAssignationHistoryResponseMessage of the Community tendering service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The assignation history records as created and updated.</summary>
    [MessageContract]
    public class CUDAssignationHistoryResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<AssignationHistoryDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AssignationHistoryDataContract> UpdatedEntities { get; set; }
    }
}
