// Stand-in for the maker's framework: a list of whole numbers on the wire.
namespace Fenlalio.CommonLibrary.Collections
{
    using System;

    [Serializable]
    public class IntListDataRecord : CustomList<int>
    {
    }
}
