namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    
    
    /// <summary>
    /// A TreeNode that contains a specific type of child nodes.
    /// </summary>
    [Serializable()]
    public abstract class TSAEventSearchQueryParametersModelCollectionGenerated : NodeBase<TSAEventSearchQueryParametersModel>
    {
    }
}
