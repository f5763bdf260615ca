/*
 * Serializable value node that carries one CheckIfCompanyIsGroupedQueryResultSetModel; both
 * constructors only forward to the base class.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
	/// <summary>
	/// See: Fenlalio.Services.CommonModule.Managers.Company.Queries.CheckIfCompanyIsGroupedQueryResultSetModel
	/// </summary>
	[Serializable]
    public class CheckIfCompanyIsGroupedQueryResultSetModelValueNode : CheckIfCompanyIsGroupedQueryResultSetModelValueNodeGenerated
    {
	     #region Constructors

        /// <summary>
        /// Creates the node with no model attached, leaving the starting value to the base.
        /// </summary>
        public CheckIfCompanyIsGroupedQueryResultSetModelValueNode()
        {
        }

        /// <summary>
        /// Hands the given model, null included, unchanged to the base constructor.
        /// </summary>
        public CheckIfCompanyIsGroupedQueryResultSetModelValueNode(CheckIfCompanyIsGroupedQueryResultSetModel value)
            : base(value)
        {
        }
        #endregion
    }
}
