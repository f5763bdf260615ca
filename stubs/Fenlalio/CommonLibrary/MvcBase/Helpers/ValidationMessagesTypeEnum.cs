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
        ValidationError
    }
}
