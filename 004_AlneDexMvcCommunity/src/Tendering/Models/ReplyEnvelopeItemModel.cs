/*
 * Concrete reply envelope item model. The generated base builds its child nodes, and Clone creates
 * instances of this class as copies.
 */
using Fenlalio.CommonLibrary.MvcLib;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
  [Serializable]
  public class ReplyEnvelopeItemModel : ReplyEnvelopeItemModelGenerated
  {
    public ReplyEnvelopeItemModel()
    {
    }
  }
}
