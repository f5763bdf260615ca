// Stand-in for the product's own code: the screen codes of the tendering support resources (part 001's variable edit dialog
// includes the variable's validation messages by it; the other screens write the same codes as text).
namespace AlneDex.Mvc.Marketplace.TenderingSupport.Resources
{
    public static class TenderingSupport
    {
        public static class MathFunctionVariable
        {
            public const string ValidationMessages = "Marketplace.TenderingSupport.MathFunctionVariable.ValidationMessages";
        }
    }
}
