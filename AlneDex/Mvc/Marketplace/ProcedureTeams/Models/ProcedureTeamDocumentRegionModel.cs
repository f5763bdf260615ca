// Stand-in for the product's own code: a region of a procedure team document (its name, label and whether it is shown), with the members that part 024's procedure profile team edit and its dialogs read (no part holds it).
namespace AlneDex.Mvc.Marketplace.ProcedureTeams.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class ProcedureTeamDocumentRegionModel : MVCEntityModelBase
    {
        public ProcedureTeamDocumentRegionModel()
        {
            AddChildNode(Region = new StringValueNode());
            AddChildNode(Label = new StringValueNode());
            AddChildNode(Selected = new BooleanValueNode());
        }

        // The region's name in the document.
        public StringValueNode Region { get; set; }

        public StringValueNode Label { get; set; }

        // Whether the region is shown to the member in edition (the regions dialog's tick).
        public BooleanValueNode Selected { get; set; }
    }
}
