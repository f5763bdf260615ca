// Stand-in for the product's own code: the marketplace inbox envelope (a reply's envelope in an opening phase of a procedure's inbox),
// as the screens' models hold it (part 024).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class InboxEnvelopeModel : MVCEntityModelBase
    {
        public InboxEnvelopeModel()
        {
        }
    }
}
