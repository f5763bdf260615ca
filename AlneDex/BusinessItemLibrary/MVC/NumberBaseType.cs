// Stand-in for the product's own code (the business item library's number property, part 011's NumberBaseType): a line property
// holding a number, with the rules that give its decimal places.
namespace AlneDex.BusinessItemLibrary.MVC
{
    using System;

    [Serializable]
    public class NumberBaseType : PropertyTypeBase
    {
        public NumericRules Rules { get; set; }
    }
}
