// Stand-in for the product's own code: a reply option of a comparative analysis, as the screens' models hold it (part 024).
namespace AlneDex.Mvc.Marketplace.Tendering.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    /// <summary>
    /// A row model for one reply option of a comparative analysis, adding its own value nodes on
    /// top of those its generated base supplies, and serializable like the other models.
    /// </summary>
    [Serializable]
    public class GetOptions4ComparativeAnalysisQueryResultSetModel : Generated.GetOptions4ComparativeAnalysisQueryResultSetModelGenerated
    {
        /// <summary>
        /// C# runs the generated base's constructor first, so these 19 nodes are added after any
        /// the base adds, in the order written here.
        /// </summary>
        public GetOptions4ComparativeAnalysisQueryResultSetModel()
        {
            // Each node is created and handed to AddChildNode at once, so every property is
            // non-null and in the tree once construction ends; a new member needs both steps.
            IsIncluded = new BooleanValueNode();
            AddChildNode(IsIncluded);
            CompanyCode = new StringValueNode();
            AddChildNode(CompanyCode);
            // The supplier evaluation is a string node here, while the buyer company's evaluation
            // rows hold it as a decimal node, so the two don't share a type.
            SupplierEvaluation = new StringValueNode();
            AddChildNode(SupplierEvaluation);
            IsReplyAnalysis = new BooleanValueNode();
            AddChildNode(IsReplyAnalysis);
            IsComparativeAnalysis = new BooleanValueNode();
            AddChildNode(IsComparativeAnalysis);
            IsCounterProposal = new BooleanValueNode();
            AddChildNode(IsCounterProposal);
            IsExternalProposal = new BooleanValueNode();
            AddChildNode(IsExternalProposal);
            ReplyAnalysisReference = new StringValueNode();
            AddChildNode(ReplyAnalysisReference);
            ReplySubmissionDate = new DateTimeValueNode();
            AddChildNode(ReplySubmissionDate);
            DirectInvitation = new BooleanValueNode();
            AddChildNode(DirectInvitation);
            GlobalValue = new DecimalValueNode();
            AddChildNode(GlobalValue);
            IsSelected = new BooleanValueNode();
            AddChildNode(IsSelected);
            // The qualification state uses the reply analysis state node type, not a plain string.
            QualificationState = new ReplyAnalysisStateValueNode();
            AddChildNode(QualificationState);
            UniqueIdentifier = new StringValueNode();
            AddChildNode(UniqueIdentifier);
            ClassName = new StringValueNode();
            AddChildNode(ClassName);
            InvalidatedByAmendment = new BooleanValueNode();
            AddChildNode(InvalidatedByAmendment);
            CompanyName = new StringValueNode();
            AddChildNode(CompanyName);
            ProcedureReplyUniqueIdentifier = new StringValueNode();
            AddChildNode(ProcedureReplyUniqueIdentifier);
            ReplyAnalysisUniqueIdentifier = new StringValueNode();
            AddChildNode(ReplyAnalysisUniqueIdentifier);
        }

        /// <summary>
        /// The setters only swap the reference: a node assigned later isn't passed to AddChildNode,
        /// which saw only the constructor's node.
        /// </summary>
        public BooleanValueNode IsIncluded { get; set; }
        public StringValueNode CompanyCode { get; set; }
        public StringValueNode SupplierEvaluation { get; set; }
        public BooleanValueNode IsReplyAnalysis { get; set; }
        public BooleanValueNode IsComparativeAnalysis { get; set; }
        public BooleanValueNode IsCounterProposal { get; set; }
        public BooleanValueNode IsExternalProposal { get; set; }
        public StringValueNode ReplyAnalysisReference { get; set; }
        public DateTimeValueNode ReplySubmissionDate { get; set; }
        public BooleanValueNode DirectInvitation { get; set; }
        public DecimalValueNode GlobalValue { get; set; }

        /// <summary>
        /// A new row's flags such as IsSelected start as fresh boolean nodes, holding whatever
        /// BooleanValueNode holds by default.
        /// </summary>
        public BooleanValueNode IsSelected { get; set; }

        public ReplyAnalysisStateValueNode QualificationState { get; set; }

        public StringValueNode UniqueIdentifier { get; set; }

        public StringValueNode ClassName { get; set; }

        public BooleanValueNode InvalidatedByAmendment { get; set; }

        public StringValueNode CompanyName { get; set; }

        public StringValueNode ProcedureReplyUniqueIdentifier { get; set; }

        public StringValueNode ReplyAnalysisUniqueIdentifier { get; set; }
    }
}
