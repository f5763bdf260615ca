// Stand-in for the maker's framework: the grid's sentences.
namespace Fenlalio.CommonLibrary.Globalization.Sentences.AngularMaterial.Grid
{
    /// <summary>Named by part 022 (a using alias) and none of its members is used yet.</summary>
    public static class GridSentences
    {
    }
}
