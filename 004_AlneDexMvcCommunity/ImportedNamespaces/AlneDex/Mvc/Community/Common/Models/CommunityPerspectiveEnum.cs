// The community screens' perspectives, which a piece of a Companies screen's generated controller names by an alias (and uses none
// of) and no file declares.
namespace AlneDex.Mvc.Community.Common.Models
{
    internal enum CommunityPerspectiveEnum
    {
    }
}
