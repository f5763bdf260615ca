// Stand-in for the product's own code: a property of a procedure profile step's region, as the step's metadata gives it to a screen's
// model (part 024's buyer dossier first step): the model property it speaks of (its name), whether it is shown, and the values its list
// of options is restricted to (none: no restriction).
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class StepMetaDataRegionPropertyModel : MVCModelBase
    {
        public StepMetaDataRegionPropertyModel()
        {
            Name = new StringValueNode();
            AddChildNode(Name);
            Visible = new BooleanValueNode();
            AddChildNode(Visible);
            RestrictListValues = new StringValueNodeCollection();
            AddChildNode(RestrictListValues);
            AddChildNode(Editable = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
        }

        public StringValueNode Name { get; set; }

        public BooleanValueNode Visible { get; set; }

        public StringValueNodeCollection RestrictListValues { get; set; }

        // Members part 024's procedure edit reads, typed as the members of its data contract or as the same members of the other models.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode Editable { get; set; }
    }
}
