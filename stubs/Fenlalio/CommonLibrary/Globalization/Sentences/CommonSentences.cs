// Stand-in for the maker's framework: the common sentences.
namespace Fenlalio.CommonLibrary.Globalization.Sentences
{
    /// <summary>Named by part 022 (a using alias) and none of its members is used yet.</summary>
    public static class CommonSentences
    {
    }
}
