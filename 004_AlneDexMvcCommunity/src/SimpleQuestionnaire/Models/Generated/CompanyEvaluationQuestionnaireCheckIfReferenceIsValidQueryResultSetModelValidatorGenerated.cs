using System;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.Services.Community.Contracts.SimpleQuestionnaire;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using AlneDex.Mvc.Community.SimpleQuestionnaire.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Common;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated
{
	/// <summary>
	/// Class that represent generated view model validator. Do not modify!!!
	/// Validator for model <see cref="CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryResultSetModel" />
	/// </summary>
	[Serializable]
	public abstract partial class CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryResultSetModelValidatorGenerated : NodeValidator<CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryResultSetModel>
	{
		#region Validation
		/// <summary>
		/// Method that is used for validation.
		/// </summary>
		/// <param name="node">Node that needs to be validated.</param>
		/// <returns>True if validation passed.</returns>
		protected override bool OnValidate(CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryResultSetModel node)
		{
			// No rules are generated for this result set, so validation always passes. Any checks
			// belong in the non-generated partial validator.
			bool isValid = true;
			return isValid;
		}
		#endregion Validation

	}
}
