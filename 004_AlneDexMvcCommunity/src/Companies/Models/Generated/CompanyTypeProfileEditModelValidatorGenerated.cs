/*
 * Declares the abstract validator base for the profile edit model. Its OnValidate checks no fields
 * and returns true for any node, so this validator adds no messages.
 */
using System;

using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Common.Models;
using Fenlalio.CommonLibrary.Common.Models.Barcode;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Models.Generated {
    #region Validator

    [Serializable]
	public abstract class CompanyTypeProfileEditModelValidatorGenerated : NodeValidator<CompanyTypeProfileEditModel>
	{
        protected override bool OnValidate(CompanyTypeProfileEditModel node)
        {
            bool isValid = true;
            return isValid;
        }
	}

	#endregion
}
