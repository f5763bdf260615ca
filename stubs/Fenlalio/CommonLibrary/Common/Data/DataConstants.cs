// Stand-in for the maker's framework: names the data layer gives its stores (part 024's contract notice view: the archive key location
// under which a negotiation envelope's quotation is kept, named as its constant).
namespace Fenlalio.CommonLibrary.Common.Data
{
    public static class DataConstants
    {
        public const string CommBusArch = "CommBusArch";
    }
}
