/*
 * Abstract value node that wraps one ReplyEnvelopeItemDocModel so it can sit in a node tree. The
 * second constructor hands the wrapped model straight to the base constructor.
 */
using AlneDex.Mvc.Community.Tendering.Models;
using System;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Models;

namespace AlneDex.Mvc.Community.Tendering.Models.Generated
{
  [Serializable]
  public abstract class ReplyEnvelopeItemDocModelValueNodeGenerated : MVCEntityModelValueNodeBase<ReplyEnvelopeItemDocModel>
  {    
    public ReplyEnvelopeItemDocModelValueNodeGenerated()
    {
    }
    public ReplyEnvelopeItemDocModelValueNodeGenerated(ReplyEnvelopeItemDocModel value) : base(value)
    {
    }
  } 

}
