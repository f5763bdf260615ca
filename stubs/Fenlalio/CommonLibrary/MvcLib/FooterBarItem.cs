// Stand-in for the maker's framework: an entry of a skin's footer bar (the skin edition's model keeps the list; no member is read here).
namespace Fenlalio.CommonLibrary.MvcLib
{
    using System;

    [Serializable]
    public class FooterBarItem
    {
    }
}
