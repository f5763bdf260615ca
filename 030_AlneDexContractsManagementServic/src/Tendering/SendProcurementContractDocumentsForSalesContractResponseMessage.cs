/*
 * Subclass with no members for the document transfer response, with an implicit public
 * constructor.
 */
using AlneDex.ContractsManagement.Services.Contracts.Tendering.Generated;
using System.ServiceModel;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.ContractsManagement.Services.Contracts.Tendering
{
    [MessageContract]
    public class SendProcurementContractDocumentsForSalesContractResponseMessage : SendProcurementContractDocumentsForSalesContractResponseMessageGenerated
    {
    }
}
