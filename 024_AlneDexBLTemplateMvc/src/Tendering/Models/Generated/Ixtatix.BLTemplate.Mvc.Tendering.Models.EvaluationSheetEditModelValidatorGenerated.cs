namespace AlneDex.BLTemplate.Mvc.Tendering.Models.Generated
{
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;

  /// <summary>
  /// The model validator for type EvaluationSheetEditModel.
  /// </summary>
  [System.Serializable]
	public abstract class EvaluationSheetEditModelValidatorGenerated : NodeValidator<EvaluationSheetEditModel>
  {
    /// <summary>
    /// Validates the node.
    /// </summary>
    /// <param name="node">The node.</param>
    /// <returns>The validation result.</returns>
    protected override bool OnValidate(EvaluationSheetEditModel node)
    {
      bool validationResult = true;
      return validationResult;
    }

    protected EvaluationSheetEditModelValidatorGenerated()
    {
    }
}
}
