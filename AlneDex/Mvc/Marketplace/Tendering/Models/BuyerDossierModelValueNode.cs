// Stand-in for the product's own code: a node of the model tree holding a BuyerDossierModel.
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class BuyerDossierModelValueNode : MVCModelValueNodeBase<BuyerDossierModel>
    {
        // A new node holds a new dossier (part 024's buyer dossier edit's first step reads its dossier's members as its model is made).
        public BuyerDossierModelValueNode()
            : base(new BuyerDossierModel())
        {
        }

        public BuyerDossierModelValueNode(BuyerDossierModel value)
            : base(value)
        {
        }

        // The held dossier's team (none while the node holds no dossier): part 024's buyer dossier creation reads it through the node.
        public AlneDex.Mvc.Marketplace.ProcedureTeams.Models.ProcedureTeamModelValueNode Team
        {
            get { return Value == null ? null : Value.Team; }
        }

        // The node as a value node of its dossier (part 024's buyer dossier first step reads the dossier so): the node itself.
        public BuyerDossierModelValueNode AsValueNode()
        {
            return this;
        }

        // The held dossier's identifier and PPI (none while the node holds no dossier): part 024's buyer dossier work area reads them through the node.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode UniqueIdentifier
        {
            get { return Value == null ? null : Value.UniqueIdentifier; }
        }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode PPI
        {
            get { return Value == null ? null : Value.PPI; }
        }
    }
}
