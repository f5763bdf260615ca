// Stand-in for the maker's framework: a text taken from the screens' sentences by its resource key (a button's text), read as the
// translator's sentences are (TranslatorValueWrapper).
namespace Fenlalio.CommonLibrary.MvcLib.Expressions
{
    using System;
    using Fenlalio.CommonLibrary.MvcBase.ValueWrappers;

    [Serializable]
    public class MVCViewStringResourceValueWrapper : TranslatorValueWrapper
    {
        public MVCViewStringResourceValueWrapper(string resourceKey)
        {
            ScreenCode = resourceKey;
        }
    }
}
