// Stand-in for the product's own code: a member of a procedure team (its key, its permission level, the sum of the permission flags it holds, and the document regions hidden from it), with the members that part 024's procedure profile team edit and its dialogs read (no part holds it).
namespace AlneDex.Mvc.Marketplace.ProcedureTeams.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class ProcedureTeamMemberModel : MVCEntityModelBase, Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeNode
    {
        public ProcedureTeamMemberModel()
        {
            AddChildNode(PermissionLevel = new Int16ValueNode());
            AddChildNode(Key = new StringValueNode());
            AddChildNode(KeyType = new StringValueNode());
            AddChildNode(HiddenRegions = new ProcedureTeamDocumentRegionModelValueNodeCollectionValueNode());
            AddChildNode(Label = new StringValueNode());
        }

        public Int16ValueNode PermissionLevel { get; set; }

        // The member's key in the team (the document regions dialog finds the member by it).
        public StringValueNode Key { get; set; }

        // What the key names: a business unit ("1"), a users group ("3"), a users group's role ("4").
        public StringValueNode KeyType { get; set; }

        // The regions of the document hidden from the member.
        public ProcedureTeamDocumentRegionModelValueNodeCollectionValueNode HiddenRegions { get; set; }

        // What the member is shown as (a users group's name, or the group's and role's names).
        public StringValueNode Label { get; set; }

        // The member in a flat tree: its key type and key.
        public string GetFlatTreeUniqueCode()
        {
            return string.Format("{0}_{1}", KeyType.Value, Key.Value);
        }

        // The prefix of the page's elements of the member under a document (its permission check boxes and their script model).
        public string GetElementsPrefix(string documentName)
        {
            return string.Format("TeamMember_{0}_{1}", documentName, GetFlatTreeUniqueCode());
        }
    }
}
