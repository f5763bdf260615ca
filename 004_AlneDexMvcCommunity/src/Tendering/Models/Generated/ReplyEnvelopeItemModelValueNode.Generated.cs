/*
 * Abstract value node that wraps one ReplyEnvelopeItemModel so it can sit in a node tree. The
 * second constructor passes the wrapped model to the base constructor.
 */
using AlneDex.Mvc.Community.Tendering.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
  [Serializable]
  public abstract class ReplyEnvelopeItemModelValueNodeGenerated : MVCEntityModelValueNodeBase<ReplyEnvelopeItemModel>
  {    
    public ReplyEnvelopeItemModelValueNodeGenerated()
    {
    }
    public ReplyEnvelopeItemModelValueNodeGenerated(ReplyEnvelopeItemModel value) : base(value)
    {
    }
  } 

}
