// Stand-in for the maker's framework: sets a property of an object by its name (part 024's contract notice view copies a warranty
// document's id into its DocumentId), through its setter, public or not.
namespace Fenlalio.CommonLibrary.Helpers
{
    public static class ObjectPropertyExtensions
    {
        public static void SetPropertyValue(this object target, string propertyName, object value)
        {
            target.GetType().GetProperty(propertyName).SetValue(target, value);
        }
    }
}
