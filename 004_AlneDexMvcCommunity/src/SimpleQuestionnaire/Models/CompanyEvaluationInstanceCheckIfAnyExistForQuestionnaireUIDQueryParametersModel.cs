using System;

	namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models {

	/// <summary>
	/// Model class that represents the concept CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryParameters.
	/// </summary>
	[Serializable]
	public class CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryParametersModel : Generated.CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryParametersModelGenerated {
	}
}
