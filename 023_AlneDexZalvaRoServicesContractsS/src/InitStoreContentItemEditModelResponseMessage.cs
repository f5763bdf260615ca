/*
 * Exposes the edit reply under the Store namespace as a message contract that adds nothing to
 * InitStoreContentItemEditModelResponseMessageGenerated.
 */
namespace AlneDex.ZalvaRo.Services.Contracts.Store
{
    [System.ServiceModel.MessageContractAttribute()]
    public class InitStoreContentItemEditModelResponseMessage : AlneDex.ZalvaRo.Services.Contracts.Store.Generated.InitStoreContentItemEditModelResponseMessageGenerated
    {

    }
}
