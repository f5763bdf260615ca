// Stand-in for the product's own generated code: the criteria of the search of all procedure teams, with the members its callers read (part 024's
// procedure profile admin team management).
namespace AlneDex.Mvc.Marketplace.ProcedureTeams.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class ProcedureTeamIndexedSearchAllQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
    {
        protected ProcedureTeamIndexedSearchAllQueryParametersModelGenerated()
        {
            AddChildNode(AllWords2Search);
            AddChildNode(Name = new StringValueNode());
            AddChildNode(Description = new StringValueNode());
            AddChildNode(Reference = new StringValueNode());
            AddChildNode(ProcedureUniqueName = new StringValueNode());
            AddChildNode(OrderParam = new ProcedureTeamIndexedSearchAllOrderParamDataContractValueNode());
            AddChildNode(StartIdx = new Int64ValueNode());
            AddChildNode(EndIdx = new Int64ValueNode());
        }

        public StringValueNode Name { get; set; }

        public StringValueNode Description { get; set; }

        public StringValueNode Reference { get; set; }

        public StringValueNode ProcedureUniqueName { get; set; }

        public ProcedureTeamIndexedSearchAllOrderParamDataContractValueNode OrderParam { get; set; }

        public Int64ValueNode StartIdx { get; set; }

        public Int64ValueNode EndIdx { get; set; }
    }
}
