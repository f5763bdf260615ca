// Stand-in for the product's own code: the generated base of a procedure profile's step, holding the members that part 024's
// buyer dossier creation reads through this type (the profile and its version, the document the step works on).
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class StepMetaDataModelGenerated : MVCEntityModelBase
    {
        protected StepMetaDataModelGenerated()
        {
            ProfileName = new StringValueNode();
            AddChildNode(ProfileName);
            ProfileVersion = new Int32ValueNode();
            AddChildNode(ProfileVersion);
            DocUniqueName = new StringValueNode();
            AddChildNode(DocUniqueName);
            AddChildNode(WorkdaysDefaultTime = new StringValueNode());
            AddChildNode(WorkdaysStartTime = new StringValueNode());
            AddChildNode(WorkdaysEndTime = new StringValueNode());
            AddChildNode(WorkdaysEnum = new WorkingDaysValueNode());
            AddChildNode(ExecuteSpecificDateRulesOverSpecificTarget = new ExecuteSpecificDateRulesOverSpecificTargetValueNode());
            AddChildNode(Regions = new StepMetaDataRegionModelValueNodeCollectionValueNode());
            DocTypeName = new StringValueNode();
            AddChildNode(DocTypeName);
            DisplaySerialNumber = new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode();
            AddChildNode(DisplaySerialNumber);
        }

        public StringValueNode ProfileName { get; set; }

        public Int32ValueNode ProfileVersion { get; set; }

        // The unique name of the procedure document the step works on.
        public StringValueNode DocUniqueName { get; set; }

        // The step's working hours (HH:mm) and days, and whose country's holidays its date rules count.
        public StringValueNode WorkdaysDefaultTime { get; set; }

        public StringValueNode WorkdaysStartTime { get; set; }

        public StringValueNode WorkdaysEndTime { get; set; }

        public WorkingDaysValueNode WorkdaysEnum { get; set; }

        public ExecuteSpecificDateRulesOverSpecificTargetValueNode ExecuteSpecificDateRulesOverSpecificTarget { get; set; }

        // The step's regions (the widgets a work area shows), in their order.
        public StepMetaDataRegionModelValueNodeCollectionValueNode Regions { get; set; }

        public StringValueNode DocTypeName { get; set; }

        // Whether the step's documents show their serial number (part 024's award edit passes it to its include).
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.BooleanValueNode DisplaySerialNumber { get; set; }
    }
}
