/*
 * Makes the generated view for editing an e-auction request with task alerts support concrete. The
 * class adds nothing of its own, so its EAuctionRequestEditModel model type comes from the
 * generated base, as do the form and main-content table fields that are read from ViewData during
 * OnInit.
 */
using AlneDex.BLTemplate.Mvc.Eauctions.Models;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.HtmlControls;
using Fenlalio.CommonLibrary.AOP;
using COMMON_ACC = Fenlalio.CommonLibrary.AOP.CommonLibAC.CommonLibraryAccessor;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Validators;
using Fenlalio.CommonLibrary.SOA;
using u = Fenlalio.CommonLibrary.Common.UtilsMethods;

namespace AlneDex.BLTemplate.Mvc.Eauctions.Views
{
    public class EauctionRequestEditContinueWithTaskAlertsSupportView: AlneDex.BLTemplate.Mvc.Eauctions.Views.Generated.EauctionRequestEditContinueWithTaskAlertsSupportViewGenerated
    {
    }
}
