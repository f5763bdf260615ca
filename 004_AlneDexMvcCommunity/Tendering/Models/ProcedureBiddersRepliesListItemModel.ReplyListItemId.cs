// The part's own code that no file holds: the reply list item's id under the name part 024's contract notice view finds the
// reply row of a download by.
namespace AlneDex.Mvc.Community.Tendering.Models
{
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;

    public partial class ProcedureBiddersRepliesListItemModel
    {
        public Int64ValueNode ReplyListItemId => Id;
    }
}
