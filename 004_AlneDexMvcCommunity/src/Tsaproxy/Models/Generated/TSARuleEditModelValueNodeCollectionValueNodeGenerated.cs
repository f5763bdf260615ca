/*
 * Declares an empty abstract, serializable base for a collection of TSARuleEditModelValueNode
 * items, taking all behaviour from MVCModelValueNodeCollectionBase.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    #region ValueNodeCollections
    [System.Serializable]
    public abstract class TSARuleEditModelValueNodeCollectionValueNodeGenerated : Fenlalio.CommonLibrary.MvcLib.Models.MVCModelValueNodeCollectionBase<AlneDex.Mvc.Community.Tsaproxy.Models.TSARuleEditModelValueNode, AlneDex.Mvc.Community.Tsaproxy.Models.TSARuleEditModel>
    {
    }
    #endregion
}
