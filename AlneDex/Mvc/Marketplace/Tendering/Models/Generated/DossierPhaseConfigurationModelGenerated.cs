// Stand-in for the product's own code: the generated base of the marketplace configuration of a phase of a buyer dossier (its
// label, and whether it is executed outside the platform), holding what part 024's buyer dossier edit's second step reads of it.
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class DossierPhaseConfigurationModelGenerated : MVCEntityModelBase
    {
        protected DossierPhaseConfigurationModelGenerated()
        {
            Label = new StringValueNode();
            AddChildNode(Label);
            Executed = new BooleanValueNode();
            AddChildNode(Executed);
        }

        public StringValueNode Label { get; set; }

        public BooleanValueNode Executed { get; set; }
    }
}
