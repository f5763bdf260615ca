// Stand-in for the maker's framework: 
namespace Fenlalio.CommonLibrary.Entities.Common
{
    using System;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Entities;

    [Serializable]
    public class Folder : BaseEntity
    {
        public string Name { get; set; }

        public string Label { get; set; }
    }
}
