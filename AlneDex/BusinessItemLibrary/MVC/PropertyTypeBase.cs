// Stand-in for the product's own code (the business item library's MVC part, in no part): a line property of a business item
// configuration: its name (the key of a line's value) and what it holds.
namespace AlneDex.BusinessItemLibrary.MVC
{
    using System;

    [Serializable]
    public class PropertyTypeBase
    {
        public string Name { get; set; }

        public PropertyTypeEnum PropertyType { get; set; }
    }
}
