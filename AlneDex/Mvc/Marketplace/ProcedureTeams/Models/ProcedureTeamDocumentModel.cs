// Stand-in for the product's own code: a document of a procedure team (its name and the members given access to it), with the members that part 024's procedure profile team edit and its dialogs read (no part holds it).
namespace AlneDex.Mvc.Marketplace.ProcedureTeams.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class ProcedureTeamDocumentModel : MVCEntityModelBase, Fenlalio.CommonLibrary.MvcLib.ViewElements.FlatTree.IMVCViewFlatTreeNode
    {
        public ProcedureTeamDocumentModel()
        {
            AddChildNode(DocumentName = new StringValueNode());
            AddChildNode(ProcedureMembers = new ProcedureTeamMemberModelValueNodeCollectionValueNode());
            AddChildNode(BelongsTo = new AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureOriginSideValueNode());
            AddChildNode(DocumentLabel = new StringValueNode());
        }

        // The side of the procedure the document belongs to (the team edit lists the documents of the team's side).
        public AlneDex.Mvc.Marketplace.ProcedureProfile.Models.ProcedureOriginSideValueNode BelongsTo { get; set; }

        // The document's label as shown (the team edit's default text of its translation).
        public StringValueNode DocumentLabel { get; set; }

        // The document in the team edit's access tree: its name.
        public string GetFlatTreeUniqueCode()
        {
            return DocumentName.Value?.Trim();
        }

        public StringValueNode DocumentName { get; set; }

        public ProcedureTeamMemberModelValueNodeCollectionValueNode ProcedureMembers { get; set; }
    }
}
