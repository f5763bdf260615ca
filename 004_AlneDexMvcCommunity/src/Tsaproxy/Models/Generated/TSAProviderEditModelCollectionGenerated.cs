namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    /// <summary>
    ///     Inherit from this class to declare a collection of the specifc node that was specified. No methods or properties will be left. .All non-referenced methods implemented natively will be removed by the next code generation!
    /// </summary>
    [System.Serializable]
    public abstract class TSAProviderEditModelCollectionGenerated
        : Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<TSAProviderEditModel>
    {
    }
}
