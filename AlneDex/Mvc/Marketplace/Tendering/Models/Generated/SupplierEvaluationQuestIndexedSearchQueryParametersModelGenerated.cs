// Stand-in for the product's own generated code: the criteria of the supplier evaluation questionnaire search, with the members its callers read (part 024's supplier evaluation questionnaire management).
namespace AlneDex.Mvc.Marketplace.Tendering.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.Common.Models;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// Holds the criteria of the supplier evaluation questionnaire search. Unlike the supplier
    /// evaluation search, it has a Description criterion and no supplier, request, document or
    /// location criteria.
    /// </summary>
    [Serializable]
    public abstract class SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated : MVCManSearchQueryParametersModelBase
    {
        /// <summary>
        /// As in the supplier evaluation search criteria, AllWords2Search comes from the
        /// MVCManSearchQueryParametersModelBase constructor, which runs before this body. It is
        /// registered before the nodes created here.
        /// </summary>
        protected SupplierEvaluationQuestIndexedSearchQueryParametersModelGenerated()
        {
            AddChildNode(AllWords2Search);
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            Reference = new StringValueNode();
            AddChildNode(Reference);
            Description = new StringValueNode();
            AddChildNode(Description);
            // State uses BaseStateValueNode from the common models rather than an integer or
            // string node, so its values follow that shared type.
            State = new BaseStateValueNode();
            AddChildNode(State);
            CreateDateFrom = new DateTimeValueNode();
            AddChildNode(CreateDateFrom);
            CreateDateTo = new DateTimeValueNode();
            AddChildNode(CreateDateTo);
            OrderParam = new SupplierEvaluationQuestIndexedSearchOrderParamDataContractValueNode();
            AddChildNode(OrderParam);
            // StartIdx and EndIdx are only created and registered here, and this class sets
            // nothing on them.
            StartIdx = new Int64ValueNode();
            AddChildNode(StartIdx);
            EndIdx = new Int64ValueNode();
            AddChildNode(EndIdx);
        }

        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode Reference { get; set; }

        public StringValueNode Description { get; set; }

        public BaseStateValueNode State { get; set; }

        public DateTimeValueNode CreateDateFrom { get; set; }

        public DateTimeValueNode CreateDateTo { get; set; }

        public SupplierEvaluationQuestIndexedSearchOrderParamDataContractValueNode OrderParam { get; set; }

        public Int64ValueNode StartIdx { get; set; }

        public Int64ValueNode EndIdx { get; set; }
    }
}
