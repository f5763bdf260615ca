/*
 * An abstract, serializable type with no members. It binds MVCModelValueNodeCollectionBase to the
 * result-set value node and the result-set model as its two type arguments, so all behavior is
 * inherited.
 */
using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Operations.Models;
using AlneDex.Mvc.Community.Operations.Controllers;

namespace AlneDex.Mvc.Community.Operations.Models.Generated
{
    [System.SerializableAttribute()]
    public abstract class SearchPublicOperationsQueryResultSetModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<SearchPublicOperationsQueryResultSetModelValueNode, SearchPublicOperationsQueryResultSetModel>
    {}
}
