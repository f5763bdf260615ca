// Stand-in for the maker's framework: Fenlalio.CommonLibrary.Business.DataAnnotationValidation.GuidValidator.
namespace Fenlalio.CommonLibrary.Business.DataAnnotationValidation
{
    /// <summary>
    /// The validator of a unique identifier. The messages name it in their
    /// CustomValidation attributes with its rule "ValidateNotNullOrWhiteSpaceGuid"; the rule runs in the
    /// services' validation, which no part holds, so nothing here calls it.
    /// </summary>
    public static class GuidValidator
    {
    }
}
