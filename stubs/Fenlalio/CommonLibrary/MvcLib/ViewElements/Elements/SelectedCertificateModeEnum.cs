// Stand-in for the maker's framework: how the selected certificate element shows the certificate chosen.
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements
{
    public enum SelectedCertificateModeEnum
    {
        Default,
        // The certificates loaded, each shown by its text (the Spanish registration).
        LoadCerts_Text
    }
}
