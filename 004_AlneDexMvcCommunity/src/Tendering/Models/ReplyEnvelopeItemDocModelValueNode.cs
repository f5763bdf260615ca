/*
 * Concrete value node wrapping one ReplyEnvelopeItemDocModel. ReplyEnvelopeItemModel.Clone uses
 * the value constructor to wrap each cloned document, and the Documents handlers read the wrapped
 * Value.
 */
using Fenlalio.CommonLibrary.MvcLib;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
  [Serializable]
  public class ReplyEnvelopeItemDocModelValueNode : ReplyEnvelopeItemDocModelValueNodeGenerated
  {
    public ReplyEnvelopeItemDocModelValueNode()
    {
    }
    public ReplyEnvelopeItemDocModelValueNode(ReplyEnvelopeItemDocModel value) : base(value)
    {
    }
  }
}
