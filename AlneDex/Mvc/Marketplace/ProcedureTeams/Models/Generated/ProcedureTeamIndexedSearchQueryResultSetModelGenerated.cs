// Stand-in for the product's own generated code: a procedure team of a catalog found by the search (its name, description, state, side
// and whether it is the catalog's default), with the members its callers read (part 024's procedure profile catalog team management).
namespace AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated
{
    using System;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class ProcedureTeamIndexedSearchQueryResultSetModelGenerated : MVCEntityModelBase
    {
        protected ProcedureTeamIndexedSearchQueryResultSetModelGenerated()
        {
            AddChildNode(Name = new StringValueNode());
            AddChildNode(Description = new StringValueNode());
            AddChildNode(State = new BaseStateValueNode());
            AddChildNode(OriginSide = new ProcedureOriginSideValueNode());
            AddChildNode(Default = new BooleanValueNode());
        }

        public StringValueNode Name { get; set; }

        public StringValueNode Description { get; set; }

        public BaseStateValueNode State { get; set; }

        public ProcedureOriginSideValueNode OriginSide { get; set; }

        public BooleanValueNode Default { get; set; }
    }
}
