// Stand-in for the product's own generated code: the design areas (the MVC areas) the part's screens call.
namespace AlneDex.BLTemplate.Mvc
{
    public static class DesignAreasConstants
    {
        // The Tendering area.
        public const string TenderingDesignAreaConstant = "Tendering";
    }
}
