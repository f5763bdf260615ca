// Stand-in for the product's own generated code: a procedure team found by the search of all teams (its name, description, reference and
// procedure), with the members its callers read (part 024's procedure profile admin team management).
namespace AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class ProcedureTeamIndexedSearchAllQueryResultSetModelGenerated : MVCEntityModelBase
    {
        protected ProcedureTeamIndexedSearchAllQueryResultSetModelGenerated()
        {
            AddChildNode(Name = new StringValueNode());
            AddChildNode(Description = new StringValueNode());
            AddChildNode(Reference = new StringValueNode());
            AddChildNode(ProcedureUniqueName = new StringValueNode());
        }

        public StringValueNode Name { get; set; }

        public StringValueNode Description { get; set; }

        public StringValueNode Reference { get; set; }

        public StringValueNode ProcedureUniqueName { get; set; }
    }
}
