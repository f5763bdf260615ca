// Stand-in for the product's own code: the piece of the email template detail's generated controller that its alert groups
// grid's OrderBy action calls and no file holds, written as the generated screens' other grids carry it (no sorting).
namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    using System.Web.Mvc;

    public abstract partial class EmailTemplateDetailControllerGenerated
    {
        protected virtual ActionResult GridEmailAlertGroupOrderByInternal(string columnId, string sort)
        {
            return new EmptyResult();
        }
    }
}
