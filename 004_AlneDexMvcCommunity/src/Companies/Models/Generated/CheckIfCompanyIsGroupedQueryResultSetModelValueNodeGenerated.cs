/*
 * Base for the grouped-check result value node: a typed MVCModelValueNodeBase over
 * CheckIfCompanyIsGroupedQueryResultSetModel whose two constructors let the concrete class start
 * empty or with a model.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	/// <summary>
	/// Generated value node for the AlneDex.Mvc.Community.Companies.Models.CheckIfCompanyIsGroupedQueryResultSetModel MVC model
	/// </summary>
	[Serializable]
    public abstract class CheckIfCompanyIsGroupedQueryResultSetModelValueNodeGenerated : MVCModelValueNodeBase<CheckIfCompanyIsGroupedQueryResultSetModel>
    {
        #region Constructors

        /// <summary>
        /// The base's parameterless constructor runs, so no model is attached.
        /// </summary>
        public CheckIfCompanyIsGroupedQueryResultSetModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// The model, possibly null, is passed to the base unchanged.
        /// </summary>
        public CheckIfCompanyIsGroupedQueryResultSetModelValueNodeGenerated(CheckIfCompanyIsGroupedQueryResultSetModel value) : base(value)
        {
        }

        #endregion
    }
}
