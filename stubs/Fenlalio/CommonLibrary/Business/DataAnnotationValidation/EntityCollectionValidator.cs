// Stand-in for the maker's framework: Fenlalio.CommonLibrary.Business.DataAnnotationValidation.EntityCollectionValidator.
namespace Fenlalio.CommonLibrary.Business.DataAnnotationValidation
{
    /// <summary>
    /// The validator of a collection of entities sent back to the service. The messages name it in their
    /// CustomValidation attributes with its rule "ValidateCollectionOwnership"; the rule runs in the
    /// services' validation, which no part holds, so nothing here calls it.
    /// </summary>
    public static class EntityCollectionValidator
    {
    }
}
