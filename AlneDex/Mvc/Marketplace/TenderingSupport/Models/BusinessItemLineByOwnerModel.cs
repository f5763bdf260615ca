// Stand-in for the product's own code: a business item line of an owner, as part 024's award edit model holds it.
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public class BusinessItemLineByOwnerModel : MVCModelBase
    {
        /// <summary>
        /// Each of the fourteen value nodes is built and then passed to AddChildNode before the
        /// next one, so each property and the model's child list refer to the same instance; a new
        /// node added to this model needs both steps here.
        /// </summary>
        public BusinessItemLineByOwnerModel()
        {
            ComparativeAnalysisSupplierItemsId = new Int64ValueNode();
            AddChildNode(ComparativeAnalysisSupplierItemsId);
            OwnerCode = new StringValueNode();
            AddChildNode(OwnerCode);
            SourceUniqueIdentifier = new StringValueNode();
            AddChildNode(SourceUniqueIdentifier);
            Id = new Int64ValueNode();
            AddChildNode(Id);
            ReplyAnalysisUniqueIdentifier = new StringValueNode();
            AddChildNode(ReplyAnalysisUniqueIdentifier);
            SourceClassName = new StringValueNode();
            AddChildNode(SourceClassName);
            OwnerName = new StringValueNode();
            AddChildNode(OwnerName);
            LotIdentifier = new StringValueNode();
            AddChildNode(LotIdentifier);
            ReplyReference = new StringValueNode();
            AddChildNode(ReplyReference);
            SupplierEvaluation = new DecimalValueNode();
            AddChildNode(SupplierEvaluation);
            ReplyUniqueIdentifier = new StringValueNode();
            AddChildNode(ReplyUniqueIdentifier);
            IsActive = new BooleanValueNode();
            AddChildNode(IsActive);
            SupplierEvaluationType = new EvaluationTypeValueNode();
            AddChildNode(SupplierEvaluationType);
            IsSelected = new BooleanValueNode();
            AddChildNode(IsSelected);
        }

        /// <summary>
        /// The setters only swap the property's reference and do not call AddChildNode again, so a
        /// node assigned after construction is not added as a child by this class.
        /// </summary>
        public Int64ValueNode ComparativeAnalysisSupplierItemsId { get; set; }

        public StringValueNode OwnerCode { get; set; }

        public StringValueNode SourceUniqueIdentifier { get; set; }

        public Int64ValueNode Id { get; set; }

        public StringValueNode ReplyAnalysisUniqueIdentifier { get; set; }

        public StringValueNode SourceClassName { get; set; }

        public StringValueNode OwnerName { get; set; }

        public StringValueNode LotIdentifier { get; set; }

        public StringValueNode ReplyReference { get; set; }

        /// <summary>
        /// SupplierEvaluation is a nullable decimal node, and SupplierEvaluationType, a separate
        /// node, holds its kind; nothing here keeps the two in step.
        /// </summary>
        public DecimalValueNode SupplierEvaluation { get; set; }

        public StringValueNode ReplyUniqueIdentifier { get; set; }

        public BooleanValueNode IsActive { get; set; }

        public EvaluationTypeValueNode SupplierEvaluationType { get; set; }

        /// <summary>
        /// IsSelected is a flag of this owner's line, separate from the IsSelected node that
        /// BusinessItemLineModel keeps for a whole line.
        /// </summary>
        public BooleanValueNode IsSelected { get; set; }

        // The owner's column code in a flat tree: the owner's code.
        public string GetFlatTreeUniqueCode()
        {
            // The code is null while OwnerCode has no value, and two lines with the same owner
            // code give the same code, so owners need distinct codes to tell their lines apart.
            return OwnerCode.Value;
        }
    }
}
