// Stand-in for the maker's framework: the regular expressions that the screens' validations match values against.
namespace Fenlalio.CommonLibrary.Helpers
{
    public static class RegexExpressions
    {
        // An e-mail address: a local part, "@", and a domain of at least two dot-separated labels.
        public const string Email = @"^[A-Za-z0-9._%+'-]+@[A-Za-z0-9-]+(\.[A-Za-z0-9-]+)*\.[A-Za-z]{2,}$";

        // A phone number: an optional "+", then digits, spaces, dots, dashes and parentheses, with 6 to 20 digits in all.
        public const string PhoneNumber = @"^\+?(?:[ .()-]*[0-9]){6,20}[ .()-]*$";

        // A plan's contact phone (part 024's plan edit), matched as any phone number.
        public const string PhoneNumberPAA = PhoneNumber;

        // A web address: an optional http or https scheme, a host of at least two dot-separated labels, an optional port and path.
        public const string Url = @"^(https?://)?[A-Za-z0-9-]+(\.[A-Za-z0-9-]+)*\.[A-Za-z]{2,}(:[0-9]{1,5})?(/\S*)?$";
    }
}
