/*
 * Supplies the generated base for the model's validator, which plugs into NodeValidator through
 * the OnValidate hook.
 */
namespace AlneDex.Mvc.Community.Administrativedocuments.Models.Generated
{
    #region Namespaces

    using System;

    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Common.Validation;
    using AlneDex.Mvc.Community.Administrativedocuments.Models;

    #endregion

    /// <summary>
    /// Contains AdministrativeDocumentTemplateSearchQueryQueryResultSetModelValidator generated code
    /// </summary>
	[Serializable]
    public abstract class AdministrativeDocumentTemplateSearchQueryQueryResultSetModelValidatorGenerated : NodeValidator<AdministrativeDocumentTemplateSearchQueryQueryResultSetModel>
    {
		#region Constructors

        /// <summary>
        /// The constructor is protected, so only the concrete validator subclass can be
        /// instantiated.
        /// </summary>
        protected AdministrativeDocumentTemplateSearchQueryQueryResultSetModelValidatorGenerated()
        {
        }

		#endregion

		#region Methods

        /// <summary>
        /// No rule is checked: retVal starts true and is returned unchanged, so every node passes,
        /// whatever its field values.
        /// </summary>
        protected override bool OnValidate(AdministrativeDocumentTemplateSearchQueryQueryResultSetModel node)
        {
			bool retVal = true;
			return retVal;
		}

		#endregion
	}
}
