// Stand-in for the maker's framework: a sentence's placeholder value as a pair of texts under the name ViewPageLabelDictionary
// (the opportunity detail sends its label's placeholder values to the page so).
namespace Fenlalio.CommonLibrary.MvcLib.ViewElements
{
    using System;

    [Serializable]
    public class ViewPageLabelDictionary : Fenlalio.CommonLibrary.CommonObjects.Pair<string, string>
    {
        public ViewPageLabelDictionary(string key, string value)
            : base(key, value)
        {
        }
    }
}
