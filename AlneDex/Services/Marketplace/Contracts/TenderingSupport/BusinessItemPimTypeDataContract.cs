// Stand-in for the product's own contracts (no part ships them): the type of a question (a business item of a questionnaire), with
// the values part 024's question evaluation configuration tells apart.
namespace AlneDex.Services.Marketplace.Contracts.TenderingSupport
{
    using System.Runtime.Serialization;

    [DataContract]
    public enum BusinessItemPimTypeDataContract
    {
        [EnumMember] MatrixChoiceQuestion,
        [EnumMember] MultipleChoiceQuestion,
        [EnumMember] PriceListQuestion,
        // The question types that part 024's question selection of an evaluation criterion tells apart.
        [EnumMember] SingleChoice,
        [EnumMember] SingleChoiceGrid,
        [EnumMember] MultipleChoice,
        [EnumMember] Label,
        [EnumMember] Number,
        [EnumMember] MultipleChoiceGrid,
        [EnumMember] NumberGrid,
        [EnumMember] SingleChoiceSimple,
        [EnumMember] Slider,
        [EnumMember] LotAwarding,
        [EnumMember] RelativeSlider,
        [EnumMember] Currency,
        [EnumMember] Percentage,
        [EnumMember] SliderDecimal,
        [EnumMember] Calculated,
        [EnumMember] TextEditor,
        [EnumMember] Decimal,
        [EnumMember] Date,
        [EnumMember] Time,
        [EnumMember] DateTime,
        [EnumMember] PredefinedList,
        [EnumMember] SingleLicensedPredefinedList,
        [EnumMember] MultipleLicensedPredefinedList,
        [EnumMember] Text,
        [EnumMember] TextGrid,
        [EnumMember] LongText,
        // The question types that part 024's question selection of a variable tells apart.
        [EnumMember] EvaluationGridStep,
        [EnumMember] EvaluationGridOptions,
        [EnumMember] RadioButton,
        [EnumMember] FileUpload,
        [EnumMember] Memo,
        [EnumMember] TextBox,
        [EnumMember] TextBoxTimeSpan,
        [EnumMember] TextBoxIban,
        [EnumMember] Email,
        [EnumMember] CompanyRegistationType,
        [EnumMember] IncorporatedEntity,
        [EnumMember] IncorporatedEntitySelector,
        [EnumMember] Country,
        [EnumMember] CorrelationGroup,
        [EnumMember] TextArea,
        [EnumMember] TextAreaText,
        [EnumMember] Association,
        [EnumMember] CheckBox,
        [EnumMember] Signature,
        [EnumMember] NumberBox,
        [EnumMember] PercentageInput,
        [EnumMember] WeightingInput,
        [EnumMember] DateInput,
        [EnumMember] TextBoxDate,
        [EnumMember] TextBoxDateTime,
        [EnumMember]
        CalendarPeriod
    }
}
