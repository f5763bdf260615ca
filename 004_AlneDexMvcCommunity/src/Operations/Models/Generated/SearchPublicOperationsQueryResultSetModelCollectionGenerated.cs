/*
 * An abstract, serializable type that declares no members. All of its behavior comes from
 * NodeBase, with the result-set model as the type argument, so anything concrete has to be added
 * in a subclass.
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
    public abstract class SearchPublicOperationsQueryResultSetModelCollectionGenerated : NodeBase<SearchPublicOperationsQueryResultSetModel>
    {}
}
