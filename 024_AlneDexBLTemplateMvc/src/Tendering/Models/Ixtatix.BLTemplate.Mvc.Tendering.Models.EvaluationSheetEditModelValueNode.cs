/*
 * Concrete value node holding one EvaluationSheetEditModel; both constructors, empty or with the
 * model, pass straight to the generated base.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

	[System.Serializable]
	public class EvaluationSheetEditModelValueNode : EvaluationSheetEditModelValueNodeGenerated
	{
		public EvaluationSheetEditModelValueNode() : base()
		{
		}
		
		public EvaluationSheetEditModelValueNode(EvaluationSheetEditModel value) : base(value)
		{
		}
	}
}
