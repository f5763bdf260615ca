// Stand-in for the product's own generated code: a procedure documents catalog found by the search (its version and creation date), with the members its callers read (part 024's procedure documents catalog management).
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class ProcedureDocumentsCatalogIndexedSearchQueryResultSetModelGenerated : MVCEntityModelBase
    {
        protected ProcedureDocumentsCatalogIndexedSearchQueryResultSetModelGenerated()
        {
            CatalogVersion = new Int32ValueNode();
            AddChildNode(CatalogVersion);
            CreateDate = new DateTimeValueNode();
            AddChildNode(CreateDate);
        }

        public Int32ValueNode CatalogVersion { get; set; }

        public DateTimeValueNode CreateDate { get; set; }
    }
}
