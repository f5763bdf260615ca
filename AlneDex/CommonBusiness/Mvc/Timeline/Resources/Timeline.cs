// Product stand-in: the Timeline screens' texts class (from a resource file the first commit does
// not hold), which part 027 names by an alias; none of its texts is read.
namespace AlneDex.CommonBusiness.Mvc.Timeline.Resources
{
    public static class Timeline
    {
    }
}
