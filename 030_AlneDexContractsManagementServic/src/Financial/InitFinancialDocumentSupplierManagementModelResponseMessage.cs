/*
 * Adds no members to the base class in the Generated namespace. It serves as the concrete reply
 * type and carries the MessageContract attribute itself.
 */
using Fenlalio.CommonLibrary.Services.Contracts.Common;
using Fenlalio.CommonLibrary.Services.Contracts.Querybuilder;
using AlneDex.Services.Marketplace.Contracts.Tendering;


namespace AlneDex.ContractsManagement.Services.Contracts.Financial
{
    [System.ServiceModel.MessageContract()]
    public class InitFinancialDocumentSupplierManagementModelResponseMessage : Generated.InitFinancialDocumentSupplierManagementModelResponseMessageGenerated
    {
    }
}
