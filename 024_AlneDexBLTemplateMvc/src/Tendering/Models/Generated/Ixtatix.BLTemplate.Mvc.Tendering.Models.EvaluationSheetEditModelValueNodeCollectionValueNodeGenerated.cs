/*
 * Abstract base for a collection of EvaluationSheetEditModelValueNode items over
 * EvaluationSheetEditModel; it adds no state and only forwards construction.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	using Fenlalio.CommonLibrary.MvcLib.Models;

	[System.Serializable]
	public abstract class EvaluationSheetEditModelValueNodeCollectionValueNodeGenerated : MVCModelValueNodeCollectionBase<EvaluationSheetEditModelValueNode, EvaluationSheetEditModel>
	{
		protected EvaluationSheetEditModelValueNodeCollectionValueNodeGenerated() : base()
		{
		}
}
}
