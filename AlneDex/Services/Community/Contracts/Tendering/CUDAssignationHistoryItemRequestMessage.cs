// Stand-in for the product's own code: the request message CUDAssignationHistoryItemRequestMessage of the Community tendering service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The item of an assignation history records to create, update and delete.</summary>
    [MessageContract]
    public class CUDAssignationHistoryItemRequestMessage : RequestMessageDataContract
    {
        public CUDAssignationHistoryItemRequestMessage()
        {
        }

        public CUDAssignationHistoryItemRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<AssignationHistoryItemCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AssignationHistoryItemUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
