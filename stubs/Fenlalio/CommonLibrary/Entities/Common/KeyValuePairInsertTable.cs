// Stand-in for the maker's framework: the rows of key/value pairs that a caller hands on to be inserted.
using System.Collections.Generic;

namespace Fenlalio.CommonLibrary.Entities.Common
{
    public class KeyValuePairInsertTable : List<KeyValuePair>
    {
    }
}
