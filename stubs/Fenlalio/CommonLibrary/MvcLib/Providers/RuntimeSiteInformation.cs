// Stand-in for the maker's framework: the site the running application answers on (its translations).
namespace Fenlalio.CommonLibrary.MvcLib.Providers
{
    public class RuntimeSiteInformation
    {
        public RuntimeSiteTranslation Translation { get; } = new RuntimeSiteTranslation();
    }
}
