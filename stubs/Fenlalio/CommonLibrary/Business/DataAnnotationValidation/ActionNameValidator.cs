// Stand-in for the maker's framework: Fenlalio.CommonLibrary.Business.DataAnnotationValidation.ActionNameValidator.
namespace Fenlalio.CommonLibrary.Business.DataAnnotationValidation
{
    /// <summary>
    /// The validator of the name of the controller action that initialises a screen. The messages name it in their
    /// CustomValidation attributes with its rule "ValidateActionName"; the rule runs in the
    /// services' validation, which no part holds, so nothing here calls it.
    /// </summary>
    public static class ActionNameValidator
    {
    }
}
