using System;

	namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models {

	/// <summary>
	/// Validator for model CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryParameters.
	/// </summary>
	[Serializable]
	public class CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryParametersModelValidator : Generated.CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryParametersModelValidatorGenerated {
	}
}
