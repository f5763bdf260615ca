/*
 * Concrete budget-group support view page; its control fields and setup come from the generated
 * base class.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using AlneDex.BLTemplate.Mvc.OpportunityBudget.Models;
using AlneDex.BLTemplate.Mvc.OpportunityBudget.Views.Generated;
namespace AlneDex.BLTemplate.Mvc.OpportunityBudget.Views
{
    public class CreateBudgetGroupSupportView : CreateBudgetGroupSupportViewGenerated
    {
    }
}
