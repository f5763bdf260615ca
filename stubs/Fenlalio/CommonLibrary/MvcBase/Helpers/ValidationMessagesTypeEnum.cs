// Stand-in for the maker's framework: the kinds of validation message.
namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    public enum ValidationMessagesTypeEnum
    {
        Default,
        Error,
        Functional,
        General,
        GreaterThan,
        Required,
        Validation,
        ValidationError,
        // A required value is missing.
        IsMandatory,
        // The message of a required field left empty (the credits transactions rule model's rules).
        RequiredError,
        GenericRequiredField,
        ValueNodeMandatory,
        Range,
        MinValue,
        MaxValue,
        GreaterThenZero,
        // The message of a required field left empty (the partner company model's rules).
        MissingRequired
    }
}
