namespace AlneDex.Mvc.Community.Tsaproxy.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Services.Community.Contracts.Tsaproxy;
    
    
    /// <summary>
    /// A ValueNode that contains one or more values of type TSAEventSearchOrderParamValueNode
    /// </summary>
    [Serializable()]
    public class TSAEventSearchOrderParamValueNodeCollection : PrimitiveValueNodeCollectionBase<TSAEventSearchOrderParamValueNode, System.Nullable<TSAEventSearchOrderParamDataContract>>
    {
    }
}
