/*
 * Abstract generic value node for one active-companies-by-name result row, built on
 * MVCModelValueNodeBase typed on that row model. It has only two constructors, both passing
 * straight to the base, so any further behaviour comes from the base.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [Serializable]
    public abstract partial class CompanyGetActiveCompaniesByNameQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<CompanyGetActiveCompaniesByNameQueryResultSetModel>
    {
        #region Constructors

        /// <summary>
        /// Creates the node without a row.
        /// </summary>
        public CompanyGetActiveCompaniesByNameQueryResultSetModelValueNodeGenerated()
            : base()
        {
        }

        /// <summary>
        /// Hands the given row to the base constructor unchanged.
        /// </summary>
        public CompanyGetActiveCompaniesByNameQueryResultSetModelValueNodeGenerated(CompanyGetActiveCompaniesByNameQueryResultSetModel value)
            : base(value)
        {
        }
        #endregion     
    }      
}
