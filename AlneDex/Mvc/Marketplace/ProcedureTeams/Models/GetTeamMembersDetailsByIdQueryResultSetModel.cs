// Stand-in for the product's own code: a line of the details of a procedure team member, with the members that part 024's team member detail dialog read (no part holds it).
namespace AlneDex.Mvc.Marketplace.ProcedureTeams.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class GetTeamMembersDetailsByIdQueryResultSetModel : MVCEntityModelBase
    {
        public GetTeamMembersDetailsByIdQueryResultSetModel()
        {
            AddChildNode(Label = new StringValueNode());
        }

        public StringValueNode Label { get; set; }
    }
}
