// Stand-in for the maker's framework: IsNull, the null check the generated code writes as a call.
namespace Fenlalio.CommonLibrary.Common
{
    public static class InstanceExtensions
    {
        public static bool IsNull(this object instance)
        {
            return instance == null;
        }
    }
}
