/*
 * Abstract collection value node whose items are ReplyEnvelopeItemModelValueNode wrappers around
 * ReplyEnvelopeItemModel. It adds nothing to MVCEntityModelValueNodeCollectionBase beyond a
 * protected constructor.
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
  public abstract class ReplyEnvelopeItemModelValueNodeCollectionValueNodeGenerated : MVCEntityModelValueNodeCollectionBase<ReplyEnvelopeItemModelValueNode, ReplyEnvelopeItemModel>
  {
    protected ReplyEnvelopeItemModelValueNodeCollectionValueNodeGenerated()
    {
    }
  }
}
