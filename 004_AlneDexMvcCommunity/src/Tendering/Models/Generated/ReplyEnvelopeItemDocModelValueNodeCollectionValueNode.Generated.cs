/*
 * Abstract collection value node whose items are ReplyEnvelopeItemDocModelValueNode wrappers
 * around ReplyEnvelopeItemDocModel. ReplyEnvelopeItemModel uses the concrete subclass for its
 * Documents property and subscribes to its add and remove events.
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
  public abstract class ReplyEnvelopeItemDocModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<ReplyEnvelopeItemDocModelValueNode, ReplyEnvelopeItemDocModel>
  {
    protected ReplyEnvelopeItemDocModelValueNodeCollectionValueNodeGenerated()
    {
    }
  }
}
