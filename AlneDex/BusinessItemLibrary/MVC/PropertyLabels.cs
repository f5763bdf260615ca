// Stand-in for the product's own code (the business item library's labels of a property, part 011's PropertyLabels): its default
// label.
namespace AlneDex.BusinessItemLibrary.MVC
{
    using System;

    [Serializable]
    public class PropertyLabels
    {
        public PropertyLabelItem Default { get; set; }
    }
}
