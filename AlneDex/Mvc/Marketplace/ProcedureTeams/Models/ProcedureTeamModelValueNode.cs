// Stand-in for the product's own code: a node of the model tree holding a ProcedureTeamModel.
namespace AlneDex.Mvc.Marketplace.ProcedureTeams.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;

    [Serializable]
    public class ProcedureTeamModelValueNode : MVCModelValueNodeBase<ProcedureTeamModel>
    {
        public ProcedureTeamModelValueNode()
        {
        }

        public ProcedureTeamModelValueNode(ProcedureTeamModel value)
            : base(value)
        {
        }

        // The held team's id and name (none while the node holds no team): part 024's buyer dossier creation reads them through the node.
        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode Id
        {
            get { return Value == null ? null : Value.Id; }
        }

        public Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode Name
        {
            get { return Value == null ? null : Value.Name; }
        }
    }
}
