/*
 * Abstract tree node typed on EvaluationSheetEditModel; its constructor only defers to NodeBase.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;

	[System.Serializable]
	public abstract class EvaluationSheetEditModelCollectionGenerated : NodeBase<EvaluationSheetEditModel>
	{
		protected EvaluationSheetEditModelCollectionGenerated() : base()
		{
		}
}
}
