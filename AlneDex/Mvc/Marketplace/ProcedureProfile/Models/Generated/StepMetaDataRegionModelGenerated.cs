// Stand-in for the product's own generated code: the members of a region of a procedure profile's step (StepMetaDataRegionModel): its
// name and whether it is shown (part 024's buyer work area reads them through this base).
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class StepMetaDataRegionModelGenerated : MVCModelBase
    {
        protected StepMetaDataRegionModelGenerated()
        {
            Name = new StringValueNode();
            AddChildNode(Name);
            Visible = new BooleanValueNode();
            AddChildNode(Visible);
            NotVisibleGridColumns = new StepMetaDataRegionGridColumnModelValueNodeCollectionValueNode();
            AddChildNode(NotVisibleGridColumns);
        }

        public StringValueNode Name { get; set; }

        public BooleanValueNode Visible { get; set; }

        // The grid columns the region hides (part 024's award edit).
        public StepMetaDataRegionGridColumnModelValueNodeCollectionValueNode NotVisibleGridColumns { get; set; }
    }
}
