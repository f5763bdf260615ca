/*
 * Concrete edit model over the generated base; the constructor forwards the optional init action
 * and perspective, which read back as Update and Default when null.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.EntitiesBase;

	[System.Serializable]
	public class EvaluationSheetEditModel : EvaluationSheetEditModelGenerated
	{
		public EvaluationSheetEditModel (EvaluationSheetEditInitActionEnum? initAction, EvaluationSheetEditPerspectiveEnum? initPerspective) : base(initAction, initPerspective) 
		{
		}
	}
}
