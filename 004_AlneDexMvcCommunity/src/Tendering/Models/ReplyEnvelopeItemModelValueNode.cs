/*
 * Concrete value node wrapping one ReplyEnvelopeItemModel. It offers both an empty constructor and
 * one that passes an existing model to the base.
 */
using Fenlalio.CommonLibrary.MvcLib;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
  [Serializable]
  public class ReplyEnvelopeItemModelValueNode : ReplyEnvelopeItemModelValueNodeGenerated
  {
    public ReplyEnvelopeItemModelValueNode()
    {
    }
    public ReplyEnvelopeItemModelValueNode(ReplyEnvelopeItemModel value) : base(value)
    {
    }
  }
}
