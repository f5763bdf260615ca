// Stand-in for the product's own code: the response message InitOperationTypeDisplayModelResponseMessage of the Community Operations service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Operations
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Community.Contracts.Administration;

    /// <summary>The initial data of the OperationTypeDisplay screen: the operation type and the markets and portals to show it in.</summary>
    [MessageContract]
    public class InitOperationTypeDisplayModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public OperationTypeDataContract OperationTypeToDisplay { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<MarketDataContract> Markets { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<PortalDataContract> Portals { get; set; }
    }
}
