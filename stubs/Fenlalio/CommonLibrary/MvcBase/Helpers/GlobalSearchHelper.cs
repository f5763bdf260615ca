// Stand-in for the maker's framework: the global search's rules.
namespace Fenlalio.CommonLibrary.MvcBase.Helpers
{
    using Fenlalio.CommonLibrary.Services.Contracts.Globalsearch;

    public static class GlobalSearchHelper
    {
        // Nothing to look for: no words typed.
        public static bool EmptyParameters(GlobalSearchParametersDataContract p_parameters)
        {
            return p_parameters == null || string.IsNullOrWhiteSpace(p_parameters.Words);
        }
    }
}
