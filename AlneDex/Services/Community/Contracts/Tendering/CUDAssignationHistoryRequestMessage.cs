// Stand-in for the product's own code: the request message CUDAssignationHistoryRequestMessage of the Community tendering service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The assignation history records to create, update and delete.</summary>
    [MessageContract]
    public class CUDAssignationHistoryRequestMessage : RequestMessageDataContract
    {
        public CUDAssignationHistoryRequestMessage()
        {
        }

        public CUDAssignationHistoryRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<AssignationHistoryCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<AssignationHistoryUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
