// Stand-in for the maker's framework: marks a screen controller whose texts are localized from the translator's sentences; the stand-in's
// controller base reads every text through the translator already, so the mark asks for nothing more.
namespace Fenlalio.CommonLibrary.MvcLib.Controllers
{
    using System;

    [AttributeUsage(AttributeTargets.Class)]
    public class XmlLocalizationAttribute : Attribute
    {
    }
}
