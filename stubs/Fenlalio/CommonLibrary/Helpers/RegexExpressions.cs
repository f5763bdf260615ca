// Stand-in for the maker's framework: the regular expressions that the screens' validations match values against.
namespace Fenlalio.CommonLibrary.Helpers
{
    public static class RegexExpressions
    {
        // An e-mail address: a local part, "@", and a domain of at least two dot-separated labels.
        public const string Email = @"^[A-Za-z0-9._%+'-]+@[A-Za-z0-9-]+(\.[A-Za-z0-9-]+)*\.[A-Za-z]{2,}$";
    }
}
