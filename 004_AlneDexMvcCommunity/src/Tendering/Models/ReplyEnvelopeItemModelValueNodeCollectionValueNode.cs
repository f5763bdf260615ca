/*
 * Concrete collection value node of ReplyEnvelopeItemModelValueNode items. It adds only a public
 * constructor over the generated base.
 */
using Fenlalio.CommonLibrary.MvcLib;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
  [Serializable]
  public class ReplyEnvelopeItemModelValueNodeCollectionValueNode : ReplyEnvelopeItemModelValueNodeCollectionValueNodeGenerated
  {
    public ReplyEnvelopeItemModelValueNodeCollectionValueNode()
    {
    }
  }
}
