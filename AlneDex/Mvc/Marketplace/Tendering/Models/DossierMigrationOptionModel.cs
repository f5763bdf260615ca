// Stand-in for the product's own code: an option of a dossier's migration, as the buyer dossier edit model holds it; its name (the
// procedure edit finds the chosen option by it) and its label (the migration option dialog of part 024 shows it).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class DossierMigrationOptionModel : MVCEntityModelBase
    {
        public DossierMigrationOptionModel()
        {
            AddChildNode(OptionName = new StringValueNode());
            AddChildNode(Label = new StringValueNode());
            AddChildNode(ProcedureProfileUniqueName = new StringValueNode());
            AddChildNode(DocUniqueName = new StringValueNode());
        }

        public StringValueNode OptionName { get; set; }

        public StringValueNode Label { get; set; }

        // The procedure profile and document the migration goes to (the buyer dossier edit opens the new dossier with them).
        public StringValueNode ProcedureProfileUniqueName { get; set; }

        public StringValueNode DocUniqueName { get; set; }
    }
}
