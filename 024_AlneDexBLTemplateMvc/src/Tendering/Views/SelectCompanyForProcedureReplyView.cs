/*
 * Concrete company selection view that adds nothing to its generated base.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Views
{
    public class SelectCompanyForProcedureReplyView : AlneDex.BLTemplate.Mvc.Tendering.Views.Generated.SelectCompanyForProcedureReplyViewGenerated
    {
        
    }
}
