// Stand-in for the product's own code: the generated base of the criteria of the sales contract integration search, as the screens' model holds them (part 022).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Mvc.Marketplace.Tendering.Models;

    /// <summary>
    /// Holds the criteria of the sales contract integration search as value nodes in the model
    /// tree. It derives from MVCInstanceModelBase, while the row type of the same search derives
    /// from MVCEntityModelBase.
    /// </summary>
    [Serializable]
    public abstract class SalesContractIntegrationSearchQueryParametersModelGenerated : MVCInstanceModelBase
    {
        /// <summary>
        /// Creates each criterion node and registers it with AddChildNode right after, so after
        /// construction none of the nine properties is null and each one is among the model's child
        /// nodes. A node put in later through a property's setter is not passed to AddChildNode by
        /// this class.
        /// </summary>
        protected SalesContractIntegrationSearchQueryParametersModelGenerated()
        {
            AllWords2Search = new StringValueNode();
            AddChildNode(AllWords2Search);
            Reference = new StringValueNode();
            AddChildNode(Reference);
            State = new StringValueNode();
            AddChildNode(State);
            // CreatedFrom and CreatedTo are two separate date nodes, and nothing here checks that
            // the first is not after the second.
            CreatedFrom = new DateTimeValueNode();
            AddChildNode(CreatedFrom);
            CreatedTo = new DateTimeValueNode();
            AddChildNode(CreatedTo);
            OrderParam = new SalesContractIntegrationSearchOrderParamDataContractValueNode();
            AddChildNode(OrderParam);
            CompanyCode = new StringValueNode();
            AddChildNode(CompanyCode);
            // StartIdx and EndIdx are 64-bit integer nodes, and no bounds are set on them here.
            StartIdx = new Int64ValueNode();
            AddChildNode(StartIdx);
            EndIdx = new Int64ValueNode();
            AddChildNode(EndIdx);
        }

        public StringValueNode AllWords2Search { get; set; }

        public StringValueNode Reference { get; set; }

        public StringValueNode State { get; set; }

        public DateTimeValueNode CreatedFrom { get; set; }

        public DateTimeValueNode CreatedTo { get; set; }

        public SalesContractIntegrationSearchOrderParamDataContractValueNode OrderParam { get; set; }

        public StringValueNode CompanyCode { get; set; }

        public Int64ValueNode StartIdx { get; set; }

        public Int64ValueNode EndIdx { get; set; }
    }
}
