// Stand-in for the maker's framework: the ambient context of the core (the language context's types: part 024's auctions widget reads the
// scope of its translated columns there).
namespace Fenlalio.CommonLibrary
{
    public static class GlobalsCoreAmbientContext
    {
        public static CoreAmbientContext Context { get; } = new CoreAmbientContext();
    }
}
