// Stand-in for the product's own code: the keys of the common controls' language resources (the ones the screens name).
namespace Resources.EverydayCommon.Everyday.Common
{
    public static class Controls
    {
        public static string selLanguage => nameof(selLanguage);
    }
}
