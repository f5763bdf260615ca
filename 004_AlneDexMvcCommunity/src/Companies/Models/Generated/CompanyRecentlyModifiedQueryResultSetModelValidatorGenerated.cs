/*
 * Abstract validator base for recently-modified rows whose OnValidate passes every row without
 * inspecting it.
 */
#region Using
    
using AlneDex.Mvc.Community.Companies.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

#endregion

namespace AlneDex.Mvc.Community.Companies.Models.Generated
{
    [Serializable]
    public abstract class CompanyRecentlyModifiedQueryResultSetModelValidatorGenerated : NodeValidator<CompanyRecentlyModifiedQueryResultSetModel>
    {
        #region Properties

        #endregion

        #region Constructor

        protected CompanyRecentlyModifiedQueryResultSetModelValidatorGenerated()
            : base()
        {
        }

        #endregion

        #region Override Public Methods

		/// <summary>
		/// Returns true for any node, so validation of these rows does not fail at this level.
		/// </summary>
		protected override bool OnValidate(CompanyRecentlyModifiedQueryResultSetModel node)
		{
			bool valid = true;
			return valid;
		}

        #endregion
    }
}
