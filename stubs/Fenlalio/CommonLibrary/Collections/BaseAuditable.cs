// Stand-in for the maker's framework: the framework's pair under the name the registrations' workflow steps use for a sentence
// placeholder's word and value sent to the page.
namespace Fenlalio.CommonLibrary.Collections
{
    using System;

    [Serializable]
    public class BaseAuditable<TFirst, TSecond> : Fenlalio.CommonLibrary.CommonObjects.Pair<TFirst, TSecond>
    {
        public BaseAuditable(TFirst first, TSecond second)
            : base(first, second)
        {
        }
    }
}
