// Stand-in for the product's own code: the reference data binding of the MVC screens; part 001 names it in a using alias and calls
// none of it yet.
namespace AlneDex.ReferenceData.Mvc.Client
{
    public static class ReferenceDataMvcBinding
    {
    }
}
