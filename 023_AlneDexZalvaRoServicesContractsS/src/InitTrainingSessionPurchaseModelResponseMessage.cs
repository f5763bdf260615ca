/*
 * Exposes the training session purchase reply under the Store namespace, inheriting every body
 * member unchanged.
 */
namespace AlneDex.ZalvaRo.Services.Contracts.Store
{
    [System.ServiceModel.MessageContractAttribute()]
    public class InitTrainingSessionPurchaseModelResponseMessage : AlneDex.ZalvaRo.Services.Contracts.Store.Generated.InitTrainingSessionPurchaseModelResponseMessageGenerated
    {

    }
}
