namespace AlneDex.Mvc.Community.Tsaproxy.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    
    
    /// <summary>
    /// A ValueNode that contains one or more values of type TSAEventSearchQueryResultSetModelValueNode
    /// </summary>
    [Serializable()]
    public abstract class TSAEventSearchQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<TSAEventSearchQueryResultSetModelValueNode, TSAEventSearchQueryResultSetModel>
    {
    }
}
