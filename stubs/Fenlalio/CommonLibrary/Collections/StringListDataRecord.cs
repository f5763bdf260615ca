// Stand-in for the maker's framework: a list of strings on the wire.
namespace Fenlalio.CommonLibrary.Collections
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class StringListDataRecord : CustomList<string>
    {
        public StringListDataRecord()
        {
        }

        public StringListDataRecord(IEnumerable<string> collection) : base(collection)
        {
        }
    }
}
