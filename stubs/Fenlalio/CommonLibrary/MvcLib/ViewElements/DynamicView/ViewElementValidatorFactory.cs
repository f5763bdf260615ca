// Stand-in for the maker's framework: the validator of a dynamic field (a report parameter) made from its settings.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.DynamicView
{
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    public static class ViewElementValidatorFactory
    {
        // A required field (isRequired holding true) fails when left blank, with the required-field message naming its label.
        public static INodeValidator GetNodeValidator(BooleanValueNode isRequired, object format, IValueWrapper<string> label)
        {
            return new RequiredTextValidator { IsRequired = isRequired != null && isRequired.Value.GetValueOrDefault(false), Label = label != null && label.HasValue ? label.Value : null };
        }
    }
}
