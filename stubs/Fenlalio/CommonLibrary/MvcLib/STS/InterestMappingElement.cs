// Stand-in for the maker's framework: a market of interest of the signed-in user's company, with its country.
namespace Fenlalio.CommonLibrary.MvcLib.STS
{
    public class InterestMappingElement
    {
        public string CountryCode { get; set; }
    }
}
