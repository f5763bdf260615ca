using System;

	namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models {

	/// <summary>
	/// Model collection value node class that represents the concept CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryParameters.
	/// </summary>
	[Serializable]
	public class CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryParametersModelValueNodeCollectionValueNode : Generated.CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryParametersModelValueNodeCollectionValueNodeGenerated {
	}
}
