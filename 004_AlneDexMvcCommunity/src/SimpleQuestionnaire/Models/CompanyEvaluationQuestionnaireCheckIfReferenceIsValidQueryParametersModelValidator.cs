/*
 * Serializable validator for the check-if-reference-is-valid query parameters. Its only member is
 * a parameterless constructor that calls the generated base, so all of its validation comes from
 * that base.
 */
using System;
using AlneDex.Mvc.Community.SimpleQuestionnaire.Models.Generated;

namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
	[Serializable]
	public class CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersModelValidator : CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersModelValidatorGenerated
	{
		#region Construction / Initialization
		
		/// <summary>
		/// Initializes an instance of the <see cref="CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersModelValidator" /> class.
		/// </summary>
		public CompanyEvaluationQuestionnaireCheckIfReferenceIsValidQueryParametersModelValidator()
			: base()
		{
		}

		#endregion
	}
}
