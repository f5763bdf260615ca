// Stand-in for the maker's framework: one credit entry of a company, by name.
namespace Fenlalio.CommonLibrary.ResourceConfiguration
{
    public class CreditEntry
    {
        public string Name { get; set; }

        public int Quantity { get; set; }
    }
}
