/*
 * Base for the company-management value node: a typed MVCModelValueNodeBase over
 * CompaniesManagementModel, with an empty constructor and one that takes a model.
 */
using System;

using Fenlalio.CommonLibrary.MvcLib.TreeModel;

using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
	/// <summary>
	/// Generated value node for the Fenlalio.Services.CommonModule.Managers.Company.Models.CompaniesManagementModel MVC model
	/// </summary>
	[Serializable]
    public abstract class CompaniesManagementModelValueNodeGenerated : MVCModelValueNodeBase<CompaniesManagementModel>
    {
        #region Constructors

        /// <summary>
        /// The base's parameterless constructor runs, so no model is attached.
        /// </summary>
        public CompaniesManagementModelValueNodeGenerated()
        {
        }

        /// <summary>
        /// The model, possibly null, is passed to the base unchanged.
        /// </summary>
        public CompaniesManagementModelValueNodeGenerated(CompaniesManagementModel value) : base(value)
        {
        }

        #endregion
    }
}
