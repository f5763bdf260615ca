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
        }

        public StringValueNode ProfileName { get; set; }

        public Int32ValueNode ProfileVersion { get; set; }

        // The unique name of the procedure document the step works on.
        public StringValueNode DocUniqueName { get; set; }
    }
}
