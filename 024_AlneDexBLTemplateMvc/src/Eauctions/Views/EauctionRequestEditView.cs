/*
 * Makes the generated e-auction request edit view concrete without adding any members. The step
 * manager, label, form, main table and approval-area fields, filled from ViewData when the page
 * initializes, come from the generated base class, as does the EAuctionRequestEditModel model
 * type.
 */
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using COMMON_ACC = Fenlalio.CommonLibrary.AOP.CommonLibAC.CommonLibraryAccessor;
using Fenlalio.CommonLibrary.AOP;
using Fenlalio.CommonLibrary.SOA;
using System.Web.UI.HtmlControls;
using AlneDex.BLTemplate.Mvc.Eauctions.Models;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using m = AlneDex.Mvc.Marketplace.Tendering.Models;
using u = Fenlalio.CommonLibrary.Common.UtilsMethods;

namespace AlneDex.BLTemplate.Mvc.Eauctions.Views
{
    public class EAuctionRequestEditView: AlneDex.BLTemplate.Mvc.Eauctions.Views.Generated.EAuctionRequestEditViewGenerated
    {
    }
}
