/*
 * Validates an AdTypeManagementModel with no rules of its own.
 */
using System;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Models.Generated
{
	/// <summary>
	/// Represents a generated part of the validator for the AdType Management model.
	/// </summary>
    [Serializable]
    public abstract partial class AdTypeManagementModelValidatorGenerated : NodeValidator<AdTypeManagementModel>
	{
        #region Implemented Abstract NodeValidator After Node Was Initialized and Enclosed In Node Tree
        /// <summary>
        /// Always returns true and adds no validation messages, whatever the node holds.
        /// </summary>
        protected override bool OnValidate (AdTypeManagementModel node)
		{
			var retVal = true;
			
			return retVal;
		}
        #endregion Implemented Abstract NodeValidator After Node Was Initialized and Enclosed In Node Tree
    }
}
