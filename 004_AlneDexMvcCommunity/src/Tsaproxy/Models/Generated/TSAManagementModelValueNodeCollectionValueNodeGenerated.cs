namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    
    /// <summary>
    /// A ValueNode that contains one or more values of type TSAManagementModelValueNode
    /// </summary>
    [Serializable()]
    public abstract class TSAManagementModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<TSAManagementModelValueNode, TSAManagementModel>
    {
    }
}
