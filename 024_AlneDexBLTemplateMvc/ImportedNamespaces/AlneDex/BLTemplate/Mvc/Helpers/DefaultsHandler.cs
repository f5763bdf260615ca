// Stand-in for the product's own code: DefaultsHandler, which part 024's sentences import with "using static" only; no member of it is read.
namespace AlneDex.BLTemplate.Mvc.Helpers
{
    /// <summary>Makes the type that the static import names exist; no caller uses a member.</summary>
    internal static class DefaultsHandler
    {
    }
}
