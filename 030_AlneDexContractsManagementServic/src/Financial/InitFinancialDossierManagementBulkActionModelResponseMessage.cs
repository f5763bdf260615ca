/*
 * An empty subclass of the reply in the Generated namespace. It inherits all body members
 * unchanged and carries the MessageContract attribute itself.
 */
using AlneDex.Services.Marketplace.Contracts.Tendering;
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using AlneDex.Services.Marketplace.Contracts.Guaranting;


namespace AlneDex.ContractsManagement.Services.Contracts.Financial
{
    [System.ServiceModel.MessageContract()]
    public class InitFinancialDossierManagementBulkActionModelResponseMessage : Generated.InitFinancialDossierManagementBulkActionModelResponseMessageGenerated
    {
    }
}
