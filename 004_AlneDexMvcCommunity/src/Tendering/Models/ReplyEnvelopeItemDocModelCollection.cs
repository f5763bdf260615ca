/*
 * Concrete collection of ReplyEnvelopeItemDocModel nodes. It adds only a public constructor, so
 * instances can be created outside the generated base.
 */
using Fenlalio.CommonLibrary.MvcLib;
using System;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using AlneDex.Mvc.Community.Tendering.Models.Generated;

namespace AlneDex.Mvc.Community.Tendering.Models
{
  [Serializable]
  public class ReplyEnvelopeItemDocModelCollection : ReplyEnvelopeItemDocModelCollectionGenerated
  {
    public ReplyEnvelopeItemDocModelCollection()
    {
    }
  }
}
