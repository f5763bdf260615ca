// Stand-in for the product's own code: the generated base of MathFunctionVariableModel (part 001's evaluation system edit model marks these fields required).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    [Serializable]
    public abstract class MathFunctionVariableModelGenerated : MVCEntityModelBase
    {
        protected MathFunctionVariableModelGenerated()
        {
            AddChildNode(DataType = new VariableDataTypeValueNode());
            AddChildNode(ValueAssignment = new ValueAssignmentTypeValueNode());
            AddChildNode(MultiLanguageCode = new MultiLanguageStringValueNode());
            AddChildNode(MultiLanguageLabel = new MultiLanguageStringValueNode());
            AddChildNode(Label = new StringValueNode());
            AddChildNode(ValueMappingID = new StringValueNode());
        }

        public VariableDataTypeValueNode DataType { get; set; }

        public ValueAssignmentTypeValueNode ValueAssignment { get; set; }

        // The variable's code and label in each language.
        public MultiLanguageStringValueNode MultiLanguageCode { get; set; }

        public MultiLanguageStringValueNode MultiLanguageLabel { get; set; }

        // The variable's name, and the id it is mapped to in the values it reads.
        public StringValueNode Label { get; set; }

        public StringValueNode ValueMappingID { get; set; }
    }
}
