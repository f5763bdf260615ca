// Stand-in for the maker's framework: the site map's sentences.
namespace Fenlalio.CommonLibrary.Globalization.Sentences.AngularMaterial.Sitemap
{
    /// <summary>Named by part 022 (a using alias) and none of its members is used yet.</summary>
    public static class SitemapSentences
    {
    }
}
