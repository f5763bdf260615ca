/*
 * Adds nothing to the base class in the Generated namespace. It inherits every body member
 * unchanged and carries the MessageContract attribute itself.
 */
using AlneDex.Services.Marketplace.Contracts.ProcedureProfile;
using AlneDex.Services.Marketplace.Contracts.Tendering;
using AlneDex.Services.Marketplace.Contracts.References;
using AlneDex.Services.Marketplace.Contracts.Guaranting;


namespace AlneDex.ContractsManagement.Services.Contracts.Financial
{
    [System.ServiceModel.MessageContract()]
    public class InitFinancialDossierDisplayModelResponseMessage : Generated.InitFinancialDossierDisplayModelResponseMessageGenerated
    {
    }
}
