// Stand-in for the product's own generated code: a procedure profile catalog found by the indexed search, with the members its
// callers read (part 024's catalog selection shows its name and takes its unique name; its bulk action shows the versions and state).
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class ProcedureProfileCatalogIndexedSearchQueryResultSetModelGenerated : MVCEntityModelBase
    {
        protected ProcedureProfileCatalogIndexedSearchQueryResultSetModelGenerated()
        {
            AddChildNode(Name = new StringValueNode());
            AddChildNode(UniqueName = new StringValueNode());
            AddChildNode(CatalogVersion = new Int32ValueNode());
            AddChildNode(DocumentsCatalogVersion = new Int32ValueNode());
            AddChildNode(State = new ProcedureProfileCatalogStateDataContractValueNode());
        }

        public StringValueNode Name { get; set; }

        public StringValueNode UniqueName { get; set; }

        public Int32ValueNode CatalogVersion { get; set; }

        public Int32ValueNode DocumentsCatalogVersion { get; set; }

        public ProcedureProfileCatalogStateDataContractValueNode State { get; set; }
    }
}
