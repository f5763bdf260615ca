// Stand-in for the product's own code: the request message CUDModificationRejectionLogRequestMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The modification rejection logs to create, update and delete.</summary>
    [MessageContract]
    public class CUDModificationRejectionLogRequestMessage : RequestMessageDataContract
    {
        public CUDModificationRejectionLogRequestMessage()
        {
        }

        public CUDModificationRejectionLogRequestMessage(IRequestCaller reqCaller) : base(reqCaller)
        {
        }

        [MessageBodyMember]
        public CustomListDataContract<ModificationRejectionLogCreateDataContract> EntitiesToCreate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<ModificationRejectionLogUpdateDataContract> EntitiesToUpdate { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> EntitiesToDelete { get; set; }
    }
}
