/*
 * Serializable value node that carries one CheckIfCompanyIsSmallByCodeQueryResultSetModel; both
 * constructors only forward to the base class.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
	/// <summary>
	/// See: Fenlalio.Services.CommonModule.Managers.Company.Queries.CheckIfCompanyIsSmallByCodeQueryResultSetModel
	/// </summary>
	[Serializable]
    public class CheckIfCompanyIsSmallByCodeQueryResultSetModelValueNode : CheckIfCompanyIsSmallByCodeQueryResultSetModelValueNodeGenerated
    {
	     #region Constructors

        /// <summary>
        /// Creates the node with no model attached, leaving the starting value to the base.
        /// </summary>
        public CheckIfCompanyIsSmallByCodeQueryResultSetModelValueNode()
        {
        }

        /// <summary>
        /// Hands the given model, null included, unchanged to the base constructor.
        /// </summary>
        public CheckIfCompanyIsSmallByCodeQueryResultSetModelValueNode(CheckIfCompanyIsSmallByCodeQueryResultSetModel value)
            : base(value)
        {
        }
        #endregion
    }
}
