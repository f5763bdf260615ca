#pragma warning disable CS1591
#pragma warning disable CS1998
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{    
    /// <summary>
    /// Root representation of a node. Must be serializable and must implement
    /// parameterless constructor.
    /// </summary>
    [System.Serializable]
    public class GetContractExecutionPlansByContractDetailQueryResultSetModel : GetContractExecutionPlansByContractDetailQueryResultSetModelGenerated
    {

    }
}

#pragma warning restore CS1998
#pragma warning restore CS1591
