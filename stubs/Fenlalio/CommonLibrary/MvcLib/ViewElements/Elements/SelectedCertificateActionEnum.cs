// Stand-in for the maker's framework: what the selected certificate element does with the certificate chosen (Validate: sends it
// to the screen's pre-validation and validation actions).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public enum SelectedCertificateActionEnum
    {
        Validate,
        // Only keeps the certificate chosen (the Spanish registration validates it with its own action).
        JustSelect
    }
}
