// Stand-in for the product's own code (the business item library's structure of properties, in no part): its meta model type name
// and the structure it is nested in (none at the outermost level).
namespace AlneDex.BusinessItemLibrary.MVC
{
    using System;

    [Serializable]
    public class PropertyStructureType
    {
        public string Type { get; set; }

        public PropertyStructureType ParentPropertyType { get; set; }
    }
}
