// Stand-in for the maker's framework: a translator security clause over a screen.
namespace Fenlalio.Translator.DataContracts.Security
{
    /// <summary>Named by part 022 (a using alias); none of its members is used yet.</summary>
    public class SimpleScreenClause
    {
    }
}
