/*
 * An empty subclass that takes every body member and ExtensionData unchanged from its base class.
 */
using System.ServiceModel;
namespace AlneDex.BLTemplate.Services.Contracts.Tendering
{
    [System.ServiceModel.MessageContractAttribute()]
    public class InitBuyerDossierManagementBulkActionModelResponseMessage
         : Generated.InitBuyerDossierManagementBulkActionModelResponseMessageGenerated
    {
    }
}
