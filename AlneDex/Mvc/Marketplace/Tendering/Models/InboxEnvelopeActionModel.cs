// Stand-in for the product's own code: the marketplace inbox envelope action, as the screens' models hold it (part 024; the envelope
// history dialog shows when it was made, by which role, and its description).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class InboxEnvelopeActionModel : MVCEntityModelBase
    {
        public InboxEnvelopeActionModel()
        {
            EffectiveDateTime = new DateTimeValueNode();
            AddChildNode(EffectiveDateTime);
            RoleName = new StringValueNode();
            AddChildNode(RoleName);
            Description = new StringValueNode();
            AddChildNode(Description);
        }

        public DateTimeValueNode EffectiveDateTime { get; set; }

        public StringValueNode RoleName { get; set; }

        // The action's description (a sentence code, which the dialog translates).
        public StringValueNode Description { get; set; }
    }
}
