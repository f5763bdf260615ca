// Stand-in for the product's own code: the generated base of MathFunctionVariableModel (part 001's evaluation system edit model marks these fields required).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Models.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.Mvc.Marketplace.TenderingSupport.Models.ValueNodes;

    [Serializable]
    public abstract class MathFunctionVariableModelGenerated : MVCEntityModelBase
    {
        protected MathFunctionVariableModelGenerated()
        {
            AddChildNode(DataType = new VariableDataTypeValueNode());
            AddChildNode(ValueAssignment = new ValueAssignmentTypeValueNode());
            AddChildNode(MultiLanguageCode = new MultiLanguageTextValueNode());
            AddChildNode(MultiLanguageLabel = new MultiLanguageStringValueNode());
            AddChildNode(Label = new StringValueNode());
            AddChildNode(ValueMappingID = new StringValueNode());
            AddChildNode(Definition = new MultiLanguageStringValueNode());
            AddChildNode(DefaultLanguage = new StringValueNode());
            AddChildNode(EvaluationSystemVariablesId = new Int64ValueNode());
            AddChildNode(DefineDefaultValue = new BooleanValueNode());
            AddChildNode(DefaultValue = new DecimalValueNode());
            AddChildNode(DefaultValueText = new StringValueNode());
            AddChildNode(DefaultValueDate = new DateTimeValueNode());
            AddChildNode(AssociatedFunction = new MathFunctionModelValueNode());
            AddChildNode(GivenValue = new DecimalValueNode());
            AddChildNode(GivenValueText = new StringValueNode());
            AddChildNode(DefineBottomBoundary = new BooleanValueNode());
            AddChildNode(BottomBoundary = new DecimalValueNode());
            AddChildNode(DefineTopBoundary = new BooleanValueNode());
            AddChildNode(TopBoundary = new DecimalValueNode());
            AddChildNode(QuestionPIMId = new StringValueNode());
        }

        public VariableDataTypeValueNode DataType { get; set; }

        public ValueAssignmentTypeValueNode ValueAssignment { get; set; }

        // The variable's code and label in each language.
        // The code is read and written as the text in the desired language (the edit dialog stores it as the label too).
        public MultiLanguageTextValueNode MultiLanguageCode { get; set; }

        public MultiLanguageStringValueNode MultiLanguageLabel { get; set; }

        // The variable's name, and the id it is mapped to in the values it reads.
        public StringValueNode Label { get; set; }

        public StringValueNode ValueMappingID { get; set; }

        // The variable's textual definition in each language, and the language it was written in.
        public MultiLanguageStringValueNode Definition { get; set; }

        public StringValueNode DefaultLanguage { get; set; }

        // The evaluation system the variable belongs to.
        public Int64ValueNode EvaluationSystemVariablesId { get; set; }

        // Whether the variable has a default value, and that value: a number, a text or a date by the variable's data type.
        public BooleanValueNode DefineDefaultValue { get; set; }

        public DecimalValueNode DefaultValue { get; set; }

        public StringValueNode DefaultValueText { get; set; }

        public DateTimeValueNode DefaultValueDate { get; set; }

        // The function a variable assigned "in function" is computed by.
        public MathFunctionModelValueNode AssociatedFunction { get; set; }

        // The value given to the variable in an evaluation simulation: a number, or a text.
        public DecimalValueNode GivenValue { get; set; }

        public StringValueNode GivenValueText { get; set; }

        // Whether the variable has a bottom and a top boundary, and those boundaries.
        public BooleanValueNode DefineBottomBoundary { get; set; }

        public DecimalValueNode BottomBoundary { get; set; }

        public BooleanValueNode DefineTopBoundary { get; set; }

        public DecimalValueNode TopBoundary { get; set; }

        // The question a variable assigned "by question" takes its value from (its identifier in the questionnaire; part 024's question
        // selection of a variable sets it).
        public StringValueNode QuestionPIMId { get; set; }
    }
}
