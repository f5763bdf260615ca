using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Administration.Models.Generated{
	/// <summary>
	/// MVC model data validator for TermsOfUseSearchQueryParametersModel.
	/// </summary>
	[Serializable]
	public abstract class TermsOfUseSearchQueryParametersModelValidatorGenerated : NodeValidator<TermsOfUseSearchQueryParametersModel>
	{
        /// <summary>
        /// The validate implementation that defines the model validator logic .
        /// </summary>
        /// <param name="node">The TermsOfUseSearchQueryParametersModel that will be validated.</param>
        /// <returns>True if node is valid, False otherwise.</returns>		
        protected override bool OnValidate(TermsOfUseSearchQueryParametersModel node)
        {
            // The generated rule accepts any search parameters; custom checks belong in the
            // derived validator.
            bool isValid = true;
            return isValid;
        }
	}
}
