// Stand-in for the maker's framework: a batch input parameter (name and value of a data source parameter, a filter's
// value, a report parameter's permitted value), with the members its callers read.
namespace Fenlalio.CommonLibrary.Entities.Batchinput
{
    using System;

    [Serializable]
    public class Parameter : BaseEntity
    {
        public string Name { get; set; }

        public string Value { get; set; }
    }
}
