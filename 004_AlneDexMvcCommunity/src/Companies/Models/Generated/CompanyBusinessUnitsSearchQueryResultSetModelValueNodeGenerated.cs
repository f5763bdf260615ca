/*
 * Abstract generic value node for a business-units result row, built on MVCModelValueNodeBase
 * typed on the row model. It has only two constructors, which pass directly to the base, one with
 * no row and one given a row.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [Serializable]
    public abstract partial class CompanyBusinessUnitsSearchQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<CompanyBusinessUnitsSearchQueryResultSetModel>
    {
        #region Constructors

        public CompanyBusinessUnitsSearchQueryResultSetModelValueNodeGenerated()
            : base()
        {
        }

        /// <summary>
        /// The row is handed to the base constructor unchanged; this class does nothing further
        /// with it.
        /// </summary>
        public CompanyBusinessUnitsSearchQueryResultSetModelValueNodeGenerated(CompanyBusinessUnitsSearchQueryResultSetModel value)
            : base(value)
        {
        }
        #endregion     
    }      
}
