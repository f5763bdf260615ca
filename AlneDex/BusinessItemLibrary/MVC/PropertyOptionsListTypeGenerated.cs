// Stand-in for the product's own code (the business item library's options list of a property, part 011's
// AlneDex.BusinessItemLibraryProperties.PropertyOptionsListTypeGenerated): its provider and whether its list is shared by the lines.
namespace AlneDex.BusinessItemLibrary.MVC
{
    using System;

    [Serializable]
    public class PropertyOptionsListTypeGenerated
    {
        public OptionListProviderBaseType Item { get; set; }

        public bool SharedDataSource { get; set; }
    }
}
