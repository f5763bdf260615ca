/*
 * Serializable value node that carries one CompaniesManagementModel; both constructors only
 * forward to the base class.
 */
using System;
using AlneDex.Mvc.Community.Companies.Models.Generated;

namespace AlneDex.Mvc.Community.Companies.Models
{
	/// <summary>
	/// See: Fenlalio.Services.CommonModule.Managers.Company.Models.CompaniesManagementModel
	/// </summary>
	[Serializable]
    public class CompaniesManagementModelValueNode : CompaniesManagementModelValueNodeGenerated
    {
	     #region Constructors

        /// <summary>
        /// Creates the node with no model attached.
        /// </summary>
        public CompaniesManagementModelValueNode()
        {
        }

        /// <summary>
        /// Hands the given model, null included, unchanged to the base constructor.
        /// </summary>
        public CompaniesManagementModelValueNode(CompaniesManagementModel value)
            : base(value)
        {
        }
        #endregion
    }
}
