/*
 * Wraps a result-set model in a value node through MVCModelValueNodeBase.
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
    public abstract class SearchPublicOperationsQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<SearchPublicOperationsQueryResultSetModel>
    {
        /// <summary>
        /// Leaves all setup to the parameterless base constructor and supplies no model.
        /// </summary>
        public SearchPublicOperationsQueryResultSetModelValueNodeGenerated()
            : base()
        {}

        /// <summary>
        /// Hands the given model directly to the base constructor. This class keeps no state of its
        /// own.
        /// </summary>
        public SearchPublicOperationsQueryResultSetModelValueNodeGenerated(SearchPublicOperationsQueryResultSetModel value) : base(value)
        {}
    }
}
