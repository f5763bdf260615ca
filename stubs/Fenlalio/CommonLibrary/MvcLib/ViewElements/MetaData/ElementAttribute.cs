// Stand-in for the maker's framework: the metadata of a generated controller's view element (its kind, parent and link settings);
// the element itself is built by the method it marks.
using System;
using System.Web.Mvc;

namespace Fenlalio.CommonLibrary.MvcLib.ViewElements.MetaData
{
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property)]
    public class ElementAttribute : Attribute
    {
        public ElementAttribute(ElementType type)
        {
            Type = type;
        }

        public ElementType Type { get; private set; }
        public string ParentElement { get; set; }
        public string CssClass { get; set; }
        public string AreaName { get; set; }
        public string ControllerName { get; set; }
        public string ActionName { get; set; }
        public bool UseAjax { get; set; }
        public bool BlockForm { get; set; }
        public bool TranslationInvariant { get; set; }
        public bool OpenInNewWindow { get; set; }
        public string HelpTextTranslationKey { get; set; }
        public string TitleTranslationKey { get; set; }
        public string TextTranslationKey { get; set; }
        public string PerspectiveProperty { get; set; }
        public string InitActionProperty { get; set; }
        public HttpVerbs Method { get; set; }
        public string[] ArgumentValues { get; set; }
        public string EllipsisSymbol { get; set; }
        public int NumberOfCharactersToDisplay { get; set; }
    }
}
