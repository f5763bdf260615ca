using System;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.SOA;

namespace AlneDex.Mvc.Community.Administration.Models.Generated{
	/// <summary>
	/// MVC model data validator for TermsOfUseSearchQueryResultSetModel.
	/// </summary>
	[Serializable]
	public abstract class TermsOfUseSearchQueryResultSetModelValidatorGenerated : NodeValidator<TermsOfUseSearchQueryResultSetModel>
	{
        /// <summary>
        /// The validate implementation that defines the model validator logic .
        /// </summary>
        /// <param name="node">The TermsOfUseSearchQueryResultSetModel that will be validated.</param>
        /// <returns>True if node is valid, False otherwise.</returns>		
        protected override bool OnValidate(TermsOfUseSearchQueryResultSetModel node)
        {
            // Result rows are always accepted by the generated rule.
            bool isValid = true;
            return isValid;
        }
	}
}
