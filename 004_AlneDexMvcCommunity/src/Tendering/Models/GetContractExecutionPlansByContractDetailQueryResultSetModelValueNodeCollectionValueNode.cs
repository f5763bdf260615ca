#pragma warning disable CS1591
#pragma warning disable CS1998
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{    
    /// <summary>
    /// Root representation of a node. Must be serializable and must implement
    /// parameterless constructor.
    /// This class represents GetContractExecutionPlansByContractDetailQueryResultSetModel collection in node structure tree
    /// </summary>
    [System.Serializable]
    public class GetContractExecutionPlansByContractDetailQueryResultSetModelValueNodeCollectionValueNode : GetContractExecutionPlansByContractDetailQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {

    }
}

#pragma warning restore CS1998
#pragma warning restore CS1591
