// Stand-in for the product's own code: the language resources of the company registration confirmation edit (the resource classes
// the screen names). No resource file of the product is held, so a resource's key stands as its text.
namespace Resources.Community.Companies
{
    public static class CompanyRegistrationConfirmationEdit
    {
        public static string rtxaHTMLCode => nameof(rtxaHTMLCode);
    }
}
