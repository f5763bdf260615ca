// Stand-in for the product's own generated code: a procedure type validation catalog found by the search (its name, unique name, version and state), with the members its callers read (part 024's procedure type validation catalog management).
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class ProcedureTypeValidationCatalogIndexedSearchQueryResultSetModelGenerated : MVCEntityModelBase
    {
        protected ProcedureTypeValidationCatalogIndexedSearchQueryResultSetModelGenerated()
        {
            Name = new StringValueNode();
            AddChildNode(Name);
            UniqueName = new StringValueNode();
            AddChildNode(UniqueName);
            CatalogVersion = new Int32ValueNode();
            AddChildNode(CatalogVersion);
            State = new ProcedureProfileCatalogStateDataContractValueNode();
            AddChildNode(State);
        }

        public StringValueNode Name { get; set; }

        public StringValueNode UniqueName { get; set; }

        public Int32ValueNode CatalogVersion { get; set; }

        public ProcedureProfileCatalogStateDataContractValueNode State { get; set; }
    }
}
