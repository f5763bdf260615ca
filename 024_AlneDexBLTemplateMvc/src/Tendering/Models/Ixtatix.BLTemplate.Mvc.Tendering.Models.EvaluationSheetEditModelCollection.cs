/*
 * Concrete collection node for EvaluationSheetEditModel items, adding no members and giving the
 * protected base constructor a public one.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
	using Fenlalio.CommonLibrary.EntitiesBase;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;

	[System.Serializable]
	public class EvaluationSheetEditModelCollection : EvaluationSheetEditModelCollectionGenerated
	{
		public EvaluationSheetEditModelCollection() : base()
		{
		}
	}
}
