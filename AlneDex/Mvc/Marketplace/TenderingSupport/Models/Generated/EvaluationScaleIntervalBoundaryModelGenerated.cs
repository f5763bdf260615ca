// Stand-in for the product's own code: the generated base of EvaluationScaleIntervalBoundaryModel, a boundary of an interval: a fixed value (a number, a date or a text) or a variable (part 001's scale include shows it).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class EvaluationScaleIntervalBoundaryModelGenerated : MVCEntityModelBase
    {
        protected EvaluationScaleIntervalBoundaryModelGenerated()
        {
            AddChildNode(DefinitionType = new BoundaryDefinitionTypeValueNode());
            AddChildNode(FixedValueNumeric = new DecimalValueNode());
            AddChildNode(FixedValueDateTime = new DateTimeValueNode());
            AddChildNode(FixedValueText = new StringValueNode());
            AddChildNode(VariableId = new Int64ValueNode());
        }

        public BoundaryDefinitionTypeValueNode DefinitionType { get; set; }

        public DecimalValueNode FixedValueNumeric { get; set; }

        public DateTimeValueNode FixedValueDateTime { get; set; }

        public StringValueNode FixedValueText { get; set; }

        public Int64ValueNode VariableId { get; set; }
    }
}
