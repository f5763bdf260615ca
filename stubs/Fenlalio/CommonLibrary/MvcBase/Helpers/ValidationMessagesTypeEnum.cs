// Stand-in for the maker's framework: the kinds of validation message.
namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    public enum ValidationMessagesTypeEnum
    {
        Default,
        Error,
        Functional,
        General,
        Validation,
        ValidationError,
        // A required value is missing.
        IsMandatory,
        GenericRequiredField,
        ValueNodeMandatory,
        Required,
        Range,
        MinValue,
        MaxValue,
        GreaterThenZero
    }
}
