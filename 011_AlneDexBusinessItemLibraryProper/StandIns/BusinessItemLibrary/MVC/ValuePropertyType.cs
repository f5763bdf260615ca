// Stand-in for the product's own code (the business item library's value property, in no part): a line property holding a value of
// the given type, inside the structure it belongs to (a packing quantity inside its packaging structure); here beside the schema's
// property type it extends.
namespace AlneDex.BusinessItemLibrary.MVC
{
    using System;
    using AlneDex.BusinessItemLibraryProperties;

    [Serializable]
    public class ValuePropertyType<T> : PropertyTypeBase
    {
        public PropertyStructureType Parent { get; set; }
    }
}
