// Stand-in for the product's own code (the business item library's rules of a number property, part 011's NumericRules): its
// decimal type.
namespace AlneDex.BusinessItemLibrary.MVC
{
    using System;

    [Serializable]
    public class NumericRules
    {
        public DecimalTypeEnum DecimalType { get; set; }
    }
}
