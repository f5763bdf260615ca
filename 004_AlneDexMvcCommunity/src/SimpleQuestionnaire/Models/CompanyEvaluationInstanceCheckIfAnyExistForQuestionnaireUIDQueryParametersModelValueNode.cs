using System;

	namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models {

	/// <summary>
	/// Model value node class that represents the concept CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryParameters.
	/// </summary>
	[Serializable]
	public class CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryParametersModelValueNode : Generated.CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryParametersModelValueNodeGenerated {

		/// <summary>
		/// Creates a node without an underlying model object.
		/// </summary>
		public CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryParametersModelValueNode() {
		}

		/// <summary>
		/// Creates a node that encapsulates the given model object.
		/// </summary>
		/// <param name="value">The underlying model object</param>
		public CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryParametersModelValueNode(CompanyEvaluationInstanceCheckIfAnyExistForQuestionnaireUIDQueryParametersModel value)
			: base(value) {
		}
	}
}
