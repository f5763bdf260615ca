// The Companies area's quick launch, which a piece of the company type profile management controller imports (using static) and no
// file declares; the piece reads none of its members.
namespace AlneDex.Mvc.Community.Companies
{
    public static class QuickLaunch
    {
    }
}
