// Stand-in for the product's own generated code: the criteria of the comparative analysis search, with the members its callers read (part 024's comparative analysis management).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// Search criteria for comparative analyses, in the same value-node tree form as the buyer
    /// dossier search: each criterion is a child node registered in the constructor.
    /// </summary>
    [Serializable]
    public abstract class ComparativeAnalysisIndexedSearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
    {
        protected ComparativeAnalysisIndexedSearchQueryParametersModelGenerated()
        {
            // AllWords2Search comes from MVCManSearchQueryParametersModelBase, whose constructor
            // has already run; it is added here as a child node.
            AddChildNode(AllWords2Search);
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            Name = new StringValueNode();
            AddChildNode(Name);
            CreateDateFrom = new DateTimeValueNode();
            AddChildNode(CreateDateFrom);
            CreateDateTo = new DateTimeValueNode();
            AddChildNode(CreateDateTo);
            // PPI is a criterion here and also a member of each found analysis and of the analysis
            // model, so the same value can be passed from one to the other.
            PPI = new StringValueNode();
            AddChildNode(PPI);
            OrderParam = new ComparativeAnalysisIndexedSearchOrderParamDataContractValueNode();
            AddChildNode(OrderParam);
            // StartIdx and EndIdx bound the page of results, and OrderParam gives their sort.
            StartIdx = new Int64ValueNode();
            AddChildNode(StartIdx);
            EndIdx = new Int64ValueNode();
            AddChildNode(EndIdx);
        }

        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode Name { get; set; }

        public DateTimeValueNode CreateDateFrom { get; set; }

        public DateTimeValueNode CreateDateTo { get; set; }

        public StringValueNode PPI { get; set; }

        public ComparativeAnalysisIndexedSearchOrderParamDataContractValueNode OrderParam { get; set; }

        public Int64ValueNode StartIdx { get; set; }

        public Int64ValueNode EndIdx { get; set; }
    }
}
