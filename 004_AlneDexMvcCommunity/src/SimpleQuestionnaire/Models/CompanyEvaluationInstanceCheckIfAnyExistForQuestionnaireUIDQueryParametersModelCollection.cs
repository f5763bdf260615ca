using System;

	namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models {

	/// <summary>
	/// Collection of CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryParametersModel objects.
	/// </summary>
	[Serializable]
	public class CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryParametersModelCollection : Generated.CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryParametersModelCollectionGenerated {
	}
}
