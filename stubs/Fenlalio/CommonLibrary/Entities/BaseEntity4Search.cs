// Stand-in for the maker's framework: the base of a query's parameters (text wildcards, row window).
namespace Fenlalio.CommonLibrary.Entities
{
    public abstract class BaseEntity4Search
    {
        /// <summary>True makes text filters match anywhere in the value.</summary>
        public bool AddJokerCharToTextFields { get; set; }

        /// <summary>First row (1-based) of the window the query returns.</summary>
        public long? StartIdx { get; set; }

        /// <summary>Last row (1-based) of the window the query returns.</summary>
        public long? EndIdx { get; set; }
    }
}
