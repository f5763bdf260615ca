// Stand-in for the maker's framework: a value under a text key (a sentence placeholder's word and value that the password policy
// display sends to the page): the framework's pair, keyed by a text, under the name that screen uses.
namespace Fenlalio.CommonLibrary.Collections
{
    using System;

    [Serializable]
    public class BasicStringKeyValue<TValue> : Fenlalio.CommonLibrary.CommonObjects.Pair<string, TValue>
    {
        public BasicStringKeyValue(string key, TValue value)
            : base(key, value)
        {
        }
    }
}
