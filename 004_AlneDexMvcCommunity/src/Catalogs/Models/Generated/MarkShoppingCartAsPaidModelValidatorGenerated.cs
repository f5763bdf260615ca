/*
 * Validates a MarkShoppingCartAsPaidModel node, but OnValidate adds no checks and reports every
 * node as valid.
 */
using System;
using AlneDex.Mvc.Community.Catalogs.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

namespace AlneDex.Mvc.Community.Catalogs.Models.Generated
{
  /// <summary>
  /// Validator for node MarkShoppingCartAsPaidModel
  /// </summary>
  [Serializable]
  abstract public partial class MarkShoppingCartAsPaidModelValidatorGenerated : NodeValidator<MarkShoppingCartAsPaidModel>
  {
    protected override bool OnValidate(MarkShoppingCartAsPaidModel node)
    {
      // No rule ever sets result to false, so validation always passes.
      bool result = true;
      return result;
    }
  }
}
