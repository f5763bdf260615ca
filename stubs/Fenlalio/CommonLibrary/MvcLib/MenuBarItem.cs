// Stand-in for the maker's framework: an entry of a skin's menu bar (the skin edition's model keeps the list; its standard
// options are written into the skin's menu from these: the label's sentence and fall-back text, the screen or URL code it links
// to, with its action, application and extra query parameters, and whether it is the login entry).
namespace Fenlalio.CommonLibrary.MvcLib
{
    using System;

    [Serializable]
    public class MenuBarItem
    {
        public string TranslatorFallBackLabel { get; set; }

        public string TranslatorSentenceCode { get; set; }

        public string ScreenCode { get; set; }

        public string UrlCode { get; set; }

        public string Action { get; set; }

        public string ReleaseName { get; set; }

        public string ExtraQueryParameters { get; set; }

        public MenuBarItemTypeEnum MenuItemType { get; set; }
    }
}
