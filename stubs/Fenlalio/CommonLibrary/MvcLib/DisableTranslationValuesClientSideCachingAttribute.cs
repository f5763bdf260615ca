// Stand-in for the maker's framework: marks a screen action whose translated texts are not to be kept in the client's cache of
// translation values. The stand-in keeps no such cache (each text is read from the sentences when it is rendered), so the mark asks nothing more.
namespace Fenlalio.CommonLibrary.MvcLib
{
    using System;

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = false)]
    public sealed class DisableTranslationValuesClientSideCachingAttribute : Attribute
    {
    }
}
