/*
 * Supplies the base validator for ReplyEnvelopeItemModel nodes. Its OnValidate adds no checks, and
 * ReplyEnvelopeItemModelGenerated installs the concrete subclass of this class as every item's
 * Validator.
 */
using System;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
  [Serializable]
  public abstract class ReplyEnvelopeItemModelValidatorGenerated : NodeValidator<ReplyEnvelopeItemModel>
  {
    /// <summary>
    /// Starts isValid at true and never changes it, so every item passes.
    /// </summary>
    protected override bool OnValidate(ReplyEnvelopeItemModel node)
    {
      var isValid = true;

      return isValid;
    }

    protected ReplyEnvelopeItemModelValidatorGenerated()
    {
    }
  }
}
