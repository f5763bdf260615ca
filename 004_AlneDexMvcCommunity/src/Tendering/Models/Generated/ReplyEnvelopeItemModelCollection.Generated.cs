/*
 * Abstract base for a collection of ReplyEnvelopeItemModel nodes on the generic NodeBase. It adds
 * nothing beyond a protected constructor.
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
  public abstract class ReplyEnvelopeItemModelCollectionGenerated : NodeBase<ReplyEnvelopeItemModel>
  {
    protected ReplyEnvelopeItemModelCollectionGenerated()
    {
    }
  }
}
