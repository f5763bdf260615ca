// Stand-in for the maker's framework: the reference data's default texts (part 024's negotiation request edit's empty drop-down entry).
namespace Fenlalio.ReferenceData.Mvc.Models
{
    public static class DefaultReferenceData
    {
        // The text of a drop-down's empty entry.
        public const string EMPTY_TEXT = "";
    }
}
