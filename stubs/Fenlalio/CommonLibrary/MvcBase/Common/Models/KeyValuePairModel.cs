// Stand-in for the maker's framework: a key and a text (a choice of a list, a found entry ...); its members stand in its generated
// base.
namespace Fenlalio.CommonLibrary.MvcBase.Common.Models
{
    using System;

    [Serializable]
    public class KeyValuePairModel : Generated.KeyValuePairModelGenerated
    {
        public KeyValuePairModel()
        {
        }
    }
}
