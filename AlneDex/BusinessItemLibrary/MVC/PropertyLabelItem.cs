// Stand-in for the product's own code (the business item library's label of a property, part 011's PropertyLabelItem): its text.
namespace AlneDex.BusinessItemLibrary.MVC
{
    using System;

    [Serializable]
    public class PropertyLabelItem
    {
        public string Text { get; set; }
    }
}
