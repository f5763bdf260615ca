/*
 * Concrete type of ReplyEnvelopeItemModel's Documents collection. Its add and remove events drive
 * the ReplyEnvelopeItemDocumentsId linking on each document.
 */
using Fenlalio.CommonLibrary.MvcLib;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
  [Serializable]
  public class ReplyEnvelopeItemDocModelValueNodeCollectionValueNode : ReplyEnvelopeItemDocModelValueNodeCollectionValueNodeGenerated
  {
    public ReplyEnvelopeItemDocModelValueNodeCollectionValueNode()
    {
    }
  }
}
