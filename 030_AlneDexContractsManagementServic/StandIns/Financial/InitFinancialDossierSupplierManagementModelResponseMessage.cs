// Stand-in for the product's own code: the response message InitFinancialDossierSupplierManagementModelResponseMessage, which no part ships.
namespace AlneDex.ContractsManagement.Services.Contracts.Financial
{
    using System.ServiceModel;
    using Fenlalio.CommonLibrary.SOA;

    [MessageContract]
    public class InitFinancialDossierSupplierManagementModelResponseMessage : ResponseMessageDataContract
    {
    }
}
