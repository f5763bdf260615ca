// Stand-in for the product's own code: the response message InitContractExecutionPlanEditModelResponseMessage, which no part ships.
namespace AlneDex.Services.Community.Contracts.Tendering
{
    using System;
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The plan shown, its data sheet and container, the item lines it receives, its dates and description.</summary>
    [MessageContract]
    public class InitContractExecutionPlanEditModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public ContractExecutionPlanDataContract CurrentPlan { get; set; }

        [MessageBodyMember]
        public long? DataSheetId { get; set; }

        [MessageBodyMember]
        public string DataSheetIdentifier { get; set; }

        [MessageBodyMember]
        public long? DataContainerId { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<GetItemLinesByContractDetailIdQueryResultSetDataContract> SelectedBusinessItemLines { get; set; }

        [MessageBodyMember]
        public DateTime? ExpectedDeliveryDate { get; set; }

        [MessageBodyMember]
        public DateTime? RealDeliveryDate { get; set; }

        [MessageBodyMember]
        public string ContractModelKey { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<long> RemoveIds { get; set; }

        [MessageBodyMember]
        public string Description { get; set; }
    }
}
