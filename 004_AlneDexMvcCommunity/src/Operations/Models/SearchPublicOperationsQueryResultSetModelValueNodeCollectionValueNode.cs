/*
 * The concrete, serializable type for the result-set value-node collection. It declares only a
 * parameterless constructor that calls base(), so its behavior is that of
 * MVCModelValueNodeCollectionBase.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Operations.Controllers;
using AlneDex.Mvc.Community.Operations.Models.Generated;

namespace AlneDex.Mvc.Community.Operations.Models
{
    [System.SerializableAttribute()]
    public class SearchPublicOperationsQueryResultSetModelValueNodeCollectionValueNode : SearchPublicOperationsQueryResultSetModelValueNodeCollectionValueNodeGenerated
    {
        public SearchPublicOperationsQueryResultSetModelValueNodeCollectionValueNode() : base()
        { }
    }
}
