/*
 * Concrete item validator that the generated model's constructor installs. It inherits the check
 * that passes every item.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
  [Serializable]
  public class ReplyEnvelopeItemModelValidator : ReplyEnvelopeItemModelValidatorGenerated
  {
    public ReplyEnvelopeItemModelValidator()
    {
    }
  }
}
