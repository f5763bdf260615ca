// Stand-in for the maker's framework: the application server's registries, as screens name them (the MVC URLs' registry).
namespace Fenlalio.CommonLibrary
{
    public static class ApplicationServer
    {
        public static MvcUrlRegistry MvcUrlRegistry { get; } = new MvcUrlRegistry();
    }
}
