// Stand-in for the product's own generated code: the criteria of the procedure documents catalog search, with the members its callers read (part 024's procedure documents catalog management).
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// Carries its own Serializable attribute because the attribute is not inherited, so each
    /// derived model must declare it again to be serialized.
    /// </summary>
    [Serializable]
    public abstract class ProcedureDocumentsCatalogIndexedSearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
    {
        /// <summary>
        /// Each criterion is created as an empty node and then registered with AddChildNode, so the
        /// tree holds the same instance the property returns. Assigning a property later through
        /// its setter does not register the new node.
        /// </summary>
        protected ProcedureDocumentsCatalogIndexedSearchQueryParametersModelGenerated()
        {
            // Registers the inherited AllWords2Search node instead of creating one, which puts the
            // free-text criterion first among the children.
            AddChildNode(AllWords2Search);
            CatalogVersion = new Int32ValueNode();
            AddChildNode(CatalogVersion);
            CreateDateFrom = new DateTimeValueNode();
            AddChildNode(CreateDateFrom);
            CreateDateTo = new DateTimeValueNode();
            AddChildNode(CreateDateTo);
            OrderParam = new ProcedureDocumentsCatalogIndexedSearchOrderParamDataContractValueNode();
            AddChildNode(OrderParam);
            StartIdx = new Int64ValueNode();
            AddChildNode(StartIdx);
            EndIdx = new Int64ValueNode();
            AddChildNode(EndIdx);
        }

        public Int32ValueNode CatalogVersion { get; set; }

        public DateTimeValueNode CreateDateFrom { get; set; }

        public DateTimeValueNode CreateDateTo { get; set; }

        public ProcedureDocumentsCatalogIndexedSearchOrderParamDataContractValueNode OrderParam { get; set; }

        public Int64ValueNode StartIdx { get; set; }

        public Int64ValueNode EndIdx { get; set; }
    }
}
