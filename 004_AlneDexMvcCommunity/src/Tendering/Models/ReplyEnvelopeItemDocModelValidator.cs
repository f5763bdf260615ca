/*
 * Concrete document validator. It inherits the generated check, which passes every node,
 * unchanged.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
  [Serializable]
  public class ReplyEnvelopeItemDocModelValidator : ReplyEnvelopeItemDocModelValidatorGenerated
  {
    public ReplyEnvelopeItemDocModelValidator()
    {
    }
  }
}
