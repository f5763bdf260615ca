// Stand-in for the product's own code: one permission of a team member on a document (a check box of the team edit) over the member's
// permission level, the sum of the flags it holds: ticked when the level holds the permission's flag; ticking adds the flag, unticking
// takes it away.
namespace AlneDex.Mvc.Marketplace.ProcedureTeams.Models
{
    using System;
    using AlneDex.Services.Marketplace.Contracts.ProcedureTeams;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class PermissionLevelValueNode : BooleanValueNode
    {
        private readonly Int16ValueNode level;

        public PermissionLevelValueNode(Int16ValueNode level, PermissionLevelsDataContract permissionLevel)
        {
            this.level = level;
            PermissionLevel = permissionLevel;
        }

        public PermissionLevelsDataContract PermissionLevel { get; }

        private short Flag => (short)(PermissionFlagsEnum)Enum.Parse(typeof(PermissionFlagsEnum), PermissionLevel.ToString());

        public override bool? Value
        {
            get { return level.HasValue && (level.Value.Value & Flag) != 0; }
            set
            {
                short current = level.Value ?? 0;
                level.Value = (short)(value == true ? current | Flag : current & ~Flag);
            }
        }

        public override bool HasValue => true;
    }
}
