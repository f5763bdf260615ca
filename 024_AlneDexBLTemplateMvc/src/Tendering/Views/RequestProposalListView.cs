/*
 * Concrete proposal list view that adds nothing to its generated base.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
    public class RequestProposalListView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.RequestProposalListViewGenerated
    {
        
    }
}
