/*
 * Concrete validator that the edit model's constructor installs as its Validator; OnValidate is
 * inherited unchanged and returns true without inspecting the node.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Models
{
	using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
		
  /// <summary>
  /// Contains the EvaluationSheetEditModel validation logic.
  /// </summary>
  [System.Serializable]
	public class EvaluationSheetEditModelValidator : EvaluationSheetEditModelValidatorGenerated
	{
		public EvaluationSheetEditModelValidator()
		{
		}
}
}
