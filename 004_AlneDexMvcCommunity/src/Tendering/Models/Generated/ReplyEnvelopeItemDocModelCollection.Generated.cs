/*
 * Abstract base for a collection of ReplyEnvelopeItemDocModel nodes, built on the library's
 * generic NodeBase tree node. It adds no members beyond a protected constructor.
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
  public abstract class ReplyEnvelopeItemDocModelCollectionGenerated : NodeBase<ReplyEnvelopeItemDocModel>
  {
    protected ReplyEnvelopeItemDocModelCollectionGenerated()
    {
    }
  }
}
