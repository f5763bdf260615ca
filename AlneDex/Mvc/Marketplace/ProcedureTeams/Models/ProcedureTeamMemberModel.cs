// Stand-in for the product's own code: a member of a procedure team (its permission level, the sum of the permission flags it holds), with the members that part 024's procedure profile team edit and its dialogs read (no part holds it).
namespace AlneDex.Mvc.Marketplace.ProcedureTeams.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class ProcedureTeamMemberModel : MVCEntityModelBase
    {
        public ProcedureTeamMemberModel()
        {
            AddChildNode(PermissionLevel = new Int16ValueNode());
        }

        public Int16ValueNode PermissionLevel { get; set; }
    }
}
