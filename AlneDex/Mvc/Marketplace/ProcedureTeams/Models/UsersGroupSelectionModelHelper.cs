// Stand-in for the product's own code: the model of a row of a users group selection tree, a users group or one of its roles, with
// the keys selected (no part holds it).
namespace AlneDex.Mvc.Marketplace.ProcedureTeams.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree;

    [Serializable]
    public class UsersGroupSelectionModelHelper : IMVCViewFlatTreeNode
    {
        // A users group's row.
        public UsersGroupSelectionModelHelper(UsersGroupModel usersGroup, NodeBase<StringValueNode> selectedKeys)
        {
            UsersGroup = usersGroup;
            SelectedKeys = selectedKeys;
        }

        // A role's row (under its group's row).
        public UsersGroupSelectionModelHelper(UsersGroupRoleModel role, NodeBase<StringValueNode> selectedKeys)
        {
            Role = role;
            SelectedKeys = selectedKeys;
        }

        // The group of a group's row; null on a role's row.
        public UsersGroupModel UsersGroup { get; }

        // The role of a role's row; null on a group's row.
        public UsersGroupRoleModel Role { get; }

        // The keys (groups' and roles') selected; null where the tree selects none.
        public NodeBase<StringValueNode> SelectedKeys { get; }

        // The key of the row's group or role.
        public string Key => UsersGroup != null ? UsersGroup.UniqueIdentifier.Value : Role.UniqueIdentifier.Value;

        // What the row shows: the group's or the role's name.
        public string Name => UsersGroup != null ? UsersGroup.Name.Value : Role.Name.Value;

        // Whether the row's key is among those selected.
        public bool IsSelected
        {
            get
            {
                if (SelectedKeys == null)
                    return false;
                foreach (StringValueNode key in SelectedKeys)
                    if (key.Value == Key)
                        return true;
                return false;
            }
        }

        public string GetFlatTreeUniqueCode()
        {
            return (UsersGroup != null ? "UG_" : "UGR_") + Key;
        }
    }
}
