// Stand-in for the product's own code: a region of a procedure profile's step (a widget of a work area), as the step's metadata gives
// it to a screen's model (part 024's opportunity work area repeats its widgets over them): its name and whether it is shown (in its generated base).
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class StepMetaDataRegionModel : Generated.StepMetaDataRegionModelGenerated
    {
        public StepMetaDataRegionModel()
        {
            AddChildNode(DisableAllFields = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode());
        }

        // Whether the region is shown (a region whose visibility is not given is not).
        public bool IsVisible
        {
            get { return Visible.HasValue && Visible.Value == true; }
        }

        // Members part 024's procedure edit reads, typed as it uses them.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode DisableAllFields { get; set; }
    }
}
