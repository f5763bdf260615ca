/*
 * Concrete collection of EvaluationSheetEditModelValueNode items, adding only a public
 * parameterless constructor over the protected generated one.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;

	[System.Serializable]
	public class EvaluationSheetEditModelValueNodeCollectionValueNode : EvaluationSheetEditModelValueNodeCollectionValueNodeGenerated
	{
		public EvaluationSheetEditModelValueNodeCollectionValueNode() : base()
		{
		}
	}
}
