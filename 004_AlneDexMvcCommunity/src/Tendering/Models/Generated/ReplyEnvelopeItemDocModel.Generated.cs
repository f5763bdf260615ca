/*
 * Supplies the base validator for ReplyEnvelopeItemDocModel nodes. Its OnValidate override adds no
 * checks, and ReplyEnvelopeItemDocModelValidator derives from it without adding any.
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
  public abstract class ReplyEnvelopeItemDocModelValidatorGenerated : NodeValidator<ReplyEnvelopeItemDocModel>
  {
    /// <summary>
    /// Starts isValid at true and never changes it, so every node passes.
    /// </summary>
    protected override bool OnValidate(ReplyEnvelopeItemDocModel node)
    {
      var isValid = true;

      return isValid;
    }

    protected ReplyEnvelopeItemDocModelValidatorGenerated()
    {
    }
  }
}
