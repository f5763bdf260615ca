// Stand-in for the maker's framework: the identification of a screen page (on which a meta object context applies),
// with the members the object context screens read.
namespace Fenlalio.CommonLibrary.Entities.Common
{
    using System;

    [Serializable]
    public class PageIdentification : BaseEntity
    {
        public string PageId { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        public bool? IsSelected { get; set; }
    }
}
