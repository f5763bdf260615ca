/*
 * Wraps a query-parameters model in a value node through MVCModelValueNodeBase.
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
    public abstract class SearchPublicOperationsQueryParametersModelValueNodeGenerated : MVCModelValueNodeBase<SearchPublicOperationsQueryParametersModel>
    {
        /// <summary>
        /// Leaves all setup to the parameterless base constructor and supplies no model.
        /// </summary>
        public SearchPublicOperationsQueryParametersModelValueNodeGenerated()
            : base()
        {}

        /// <summary>
        /// Passes the given model straight to the base constructor. This class stores nothing
        /// itself.
        /// </summary>
        public SearchPublicOperationsQueryParametersModelValueNodeGenerated(SearchPublicOperationsQueryParametersModel value) : base(value)
        {}
    }
}
