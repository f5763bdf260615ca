// Stand-in for the maker's framework: an entry of a skin's footer bar (the skin edition's model keeps the list; its standard
// options are written into the skin's footer from these: the label's sentence and fall-back text, its address or the screen or
// URL code it links to, with its action and application, and its kind).
namespace Fenlalio.CommonLibrary.MvcLib
{
    using System;

    [Serializable]
    public class FooterBarItem
    {
        public string TranslatorFallBackLabel { get; set; }

        public string TranslatorSentenceCode { get; set; }

        public string Href { get; set; }

        public string ScreenCode { get; set; }

        public string UrlCode { get; set; }

        public string Action { get; set; }

        public string ReleaseName { get; set; }

        public FooterBarItemTypeEnum FooterItemType { get; set; }
    }
}
