// Stand-in for the maker's framework: the paginator's sentences.
namespace Fenlalio.CommonLibrary.Globalization.Sentences.AngularMaterial.Paginator
{
    /// <summary>Named by part 022 (a using alias) and none of its members is used yet.</summary>
    public static class PaginatorSentences
    {
    }
}
