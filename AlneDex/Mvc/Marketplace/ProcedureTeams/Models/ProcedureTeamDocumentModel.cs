// Stand-in for the product's own code: a document of a procedure team (its name and the members given access to it), with the members that part 024's procedure profile team edit and its dialogs read (no part holds it).
namespace AlneDex.Mvc.Marketplace.ProcedureTeams.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class ProcedureTeamDocumentModel : MVCEntityModelBase
    {
        public ProcedureTeamDocumentModel()
        {
            AddChildNode(DocumentName = new StringValueNode());
            AddChildNode(ProcedureMembers = new ProcedureTeamMemberModelValueNodeCollectionValueNode());
        }

        public StringValueNode DocumentName { get; set; }

        public ProcedureTeamMemberModelValueNodeCollectionValueNode ProcedureMembers { get; set; }
    }
}
