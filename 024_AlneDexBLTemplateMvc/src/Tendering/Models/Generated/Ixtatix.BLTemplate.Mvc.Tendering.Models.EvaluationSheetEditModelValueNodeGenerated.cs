/*
 * Abstract base that wraps one EvaluationSheetEditModel as a value node.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	using Fenlalio.CommonLibrary.MvcLib.Models;

	[System.Serializable]
	public abstract class EvaluationSheetEditModelValueNodeGenerated : MVCModelValueNodeBase<EvaluationSheetEditModel>
	{
		public EvaluationSheetEditModelValueNodeGenerated() : base()
		{
		}
		
		/// <summary>
		/// The given model is handed straight to MVCModelValueNodeBase without checks.
		/// </summary>
		public EvaluationSheetEditModelValueNodeGenerated(EvaluationSheetEditModel value) : base(value)
		{
		}
}
}
