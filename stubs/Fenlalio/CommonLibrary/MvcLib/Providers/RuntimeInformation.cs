// Stand-in for the maker's framework: what the running application knows of itself, as one instance (part 024's buyer work area
// grids read its site's translations).
namespace Fenlalio.CommonLibrary.MvcLib.Providers
{
    public class RuntimeInformation
    {
        private static readonly RuntimeInformation instance = new RuntimeInformation();

        public static RuntimeInformation Instance
        {
            get { return instance; }
        }

        // The site the application answers on.
        public RuntimeSiteInformation Site { get; } = new RuntimeSiteInformation();
    }
}
