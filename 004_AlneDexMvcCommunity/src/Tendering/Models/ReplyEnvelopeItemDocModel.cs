/*
 * Concrete, instantiable document model over its generated base. ReplyEnvelopeItemModel clones
 * these for each entry in its Documents collection.
 */
using Fenlalio.CommonLibrary.MvcLib;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
  [Serializable]
  public class ReplyEnvelopeItemDocModel : ReplyEnvelopeItemDocModelGenerated
  {
    public ReplyEnvelopeItemDocModel()
    {
    }
  }
}
