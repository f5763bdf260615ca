/*
 * Value node wrapping a CompanyEvaluationInstanceModel. Both constructors only forward to the
 * generated base, with or without an initial value.
 */
namespace AlneDex.Mvc.Community.SimpleQuestionnaire.Models
{
	[System.Serializable]
	public class CompanyEvaluationInstanceModelValueNode : Generated.CompanyEvaluationInstanceModelValueNodeGenerated
	{
		public CompanyEvaluationInstanceModelValueNode()
		: base()
		{
		}

		public CompanyEvaluationInstanceModelValueNode(CompanyEvaluationInstanceModel value)
		: base(value)
		{
		}
	}
}
