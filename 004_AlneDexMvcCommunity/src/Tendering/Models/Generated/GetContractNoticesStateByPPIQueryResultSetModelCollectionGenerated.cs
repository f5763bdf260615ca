/*
 * Declares an abstract, serializable collection node whose only type argument is the state-by-PPI
 * result set model, and adds no members to NodeBase.
 */
#region

using System;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

#endregion

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
    [Serializable]
    public abstract class GetContractNoticesStateByPPIQueryResultSetModelCollectionGenerated : NodeBase<GetContractNoticesStateByPPIQueryResultSetModel>
    {
    }
}
