// Stand-in for the product's own code: the response message InitOperationTypeEditModelResponseMessage of the Community Operations service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Operations
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;
    using AlneDex.Services.Community.Contracts.Administration;

    /// <summary>The initial data of the OperationTypeEdit screen: the operation type to edit (none on Create) and the markets and portals to choose from.</summary>
    [MessageContract]
    public class InitOperationTypeEditModelResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public OperationTypeDataContract OperationTypeToEdit { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<MarketDataContract> Markets { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<PortalDataContract> Portals { get; set; }
    }
}
