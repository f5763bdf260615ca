// Stand-in for the product's own code: the response message InitGuarantingContractManagementBulkActionModelResponseMessage, which no part ships.
namespace AlneDex.Guaranting.Services.Contracts.Contracts
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitGuarantingContractManagementBulkActionModelResponseMessage : ResponseMessageDataContract
    {
    }
}
