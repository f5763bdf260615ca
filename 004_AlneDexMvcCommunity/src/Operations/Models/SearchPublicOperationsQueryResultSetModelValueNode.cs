/*
 * The concrete value node for a result-set model.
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
    public class SearchPublicOperationsQueryResultSetModelValueNode : SearchPublicOperationsQueryResultSetModelValueNodeGenerated
    {
        /// <summary>
        /// Creates the node without a model by chaining to base().
        /// </summary>
        public SearchPublicOperationsQueryResultSetModelValueNode()
            : base()
        { }

        /// <summary>
        /// Forwards the given model through the base chain to MVCModelValueNodeBase. Nothing is
        /// checked or stored at this level.
        /// </summary>
        public SearchPublicOperationsQueryResultSetModelValueNode(SearchPublicOperationsQueryResultSetModel value)
            : base(value)
        { }
    }
}
