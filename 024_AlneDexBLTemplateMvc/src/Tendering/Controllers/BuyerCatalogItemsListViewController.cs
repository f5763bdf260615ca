/*
 * Declares the concrete controller for the buyer catalog items list view. It adds no members of
 * its own beyond an empty constructor, so its behaviour comes from its generated base class.
 */
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models.Generated;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.ProcurementProcedureProfile.Engine.Model.Tender.Runtime.Enums;
using Fenlalio.CommonLibrary.MvcLib.Expressions;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers
{
    public class BuyerCatalogItemsListViewController : BuyerCatalogItemsListViewControllerGenerated
    {
        public BuyerCatalogItemsListViewController()
        {
        }
    }
}
