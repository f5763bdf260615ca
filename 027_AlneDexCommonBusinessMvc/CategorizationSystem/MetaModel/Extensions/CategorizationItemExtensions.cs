// Product stand-in: helpers of the categorization systems metamodel for the screens' scripts.
namespace AlneDex.CategorizationSystem.MetaModel.Extensions
{
    public static class CategorizationItemExtensions
    {
        // The item as the page's scripts name it: its unique identifier.
        public static string ToJSGeneratableString(this CategorizationItem item)
        {
            return item.UniqueIdentifier;
        }
    }
}
