// Stand-in for the maker's framework: a user attribute of the meta model (a field a company adds to an object type),
// with the members the object context screens read.
namespace Fenlalio.CommonLibrary.Entities.Common
{
    using System;

    [Serializable]
    public class MetaUserAttribute : BaseEntity
    {
        public string Key { get; set; }

        public string Name { get; set; }

        public string Text { get; set; }

        public string Type { get; set; }

        public string LimitedValues { get; set; }

        public bool? IsRequired { get; set; }

        public bool? IsMultiSelection { get; set; }

        public string CompanyCode { get; set; }

        public string ObjectClassName { get; set; }
    }
}
