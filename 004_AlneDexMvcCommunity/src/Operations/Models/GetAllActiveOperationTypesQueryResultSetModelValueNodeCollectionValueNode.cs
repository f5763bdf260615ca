using System;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Operations.Models.Generated;

namespace AlneDex.Mvc.Community.Operations.Models
{
    /// <summary>
    /// An ordered list of GetAllActiveOperationTypesQueryResultSetValueNode.
    /// </summary>
    [Serializable]
    public class GetAllActiveOperationTypesQueryResultSetModelValueNodeCollectionValueNode : GetAllActiveOperationTypesQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
    }
}
