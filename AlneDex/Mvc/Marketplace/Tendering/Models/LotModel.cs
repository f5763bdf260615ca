// Stand-in for the product's own code: a lot (of a catalogue or a procedure), as part 024's screens hold it: its identifier, name and
// main category.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class LotModel : MVCEntityModelBase
    {
        public LotModel()
        {
            Identifier = new StringValueNode();
            AddChildNode(Identifier);
            Name = new StringValueNode();
            AddChildNode(Name);
            SelectedMainCategory = new StringValueNode();
            AddChildNode(SelectedMainCategory);
        }

        public StringValueNode Identifier { get; set; }

        public StringValueNode Name { get; set; }

        public StringValueNode SelectedMainCategory { get; set; }
    }
}
