// Stand-in for the product's own code: the response message CUDOperationTypeResponseMessage of the Community Operations service, which no part ships.
namespace AlneDex.Services.Community.Contracts.Operations
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    /// <summary>The operation types created and changed, as stored.</summary>
    [MessageContract]
    public class CUDOperationTypeResponseMessage : ResponseMessageDataContract
    {
        [MessageBodyMember]
        public CustomListDataContract<OperationTypeCreateDataContract> CreatedEntities { get; set; }

        [MessageBodyMember]
        public CustomListDataContract<OperationTypeUpdateDataContract> UpdatedEntities { get; set; }
    }
}
