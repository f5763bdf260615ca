// Stand-in for the product's own generated code: the criteria of the procedure profile catalog search, with the members its callers read (part 024's procedure profile catalog bulk action).
namespace AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// Declares Serializable itself, because the attribute on its base does not carry down to it;
    /// any class derived from this one needs its own attribute too.
    /// </summary>
    [Serializable]
    public abstract class ProcedureProfileCatalogIndexedSearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
    {
        /// <summary>
        /// Builds the same kind of tree as the documents catalog criteria, with the name, the state
        /// and a second version added. The order of the AddChildNode calls sets the order of the
        /// children, and the inherited free-text node comes first.
        /// </summary>
        protected ProcedureProfileCatalogIndexedSearchQueryParametersModelGenerated()
        {
            AddChildNode(AllWords2Search);
            Name = new StringValueNode();
            AddChildNode(Name);
            // The procedure type validation criteria use this same state node type, so both
            // searches filter on one set of state values.
            State = new ProcedureProfileCatalogStateDataContractValueNode();
            AddChildNode(State);
            CatalogVersion = new Int32ValueNode();
            AddChildNode(CatalogVersion);
            // A separate Int32 node from CatalogVersion, so the two versions are set and read
            // independently of each other.
            DocumentsCatalogVersion = new Int32ValueNode();
            AddChildNode(DocumentsCatalogVersion);
            CreateDateFrom = new DateTimeValueNode();
            AddChildNode(CreateDateFrom);
            CreateDateTo = new DateTimeValueNode();
            AddChildNode(CreateDateTo);
            OrderParam = new ProcedureProfileCatalogIndexedSearchOrderParamDataContractValueNode();
            AddChildNode(OrderParam);
            StartIdx = new Int64ValueNode();
            AddChildNode(StartIdx);
            EndIdx = new Int64ValueNode();
            AddChildNode(EndIdx);
        }

        public StringValueNode Name { get; set; }

        public ProcedureProfileCatalogStateDataContractValueNode State { get; set; }

        public Int32ValueNode CatalogVersion { get; set; }

        public Int32ValueNode DocumentsCatalogVersion { get; set; }

        public DateTimeValueNode CreateDateFrom { get; set; }

        public DateTimeValueNode CreateDateTo { get; set; }

        public ProcedureProfileCatalogIndexedSearchOrderParamDataContractValueNode OrderParam { get; set; }

        public Int64ValueNode StartIdx { get; set; }

        public Int64ValueNode EndIdx { get; set; }
    }
}
