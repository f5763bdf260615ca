/*
 * Declares ProcedureTypeValidationCatalogManagementView, the concrete page over its abstract base.
 * Because it declares nothing, it behaves exactly like that base, which copies a form and a table
 * from ViewData during OnInit.
 */
using System.ServiceModel;
using System.Web.Mvc;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Views.Generated;
using AlneDex.CommonBusiness.Services.Exchange;
using AlneDex.DataSheetManager;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.Views;
using AlneDex.Mvc.Marketplace.Widgets;
using Fenlalio.BI.MvcLib.ViewElements;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Draggable;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.DataClasses;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ControlElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Permissions;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Services.Exchange;
using Fenlalio.ReferenceData.Services.Exchange;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Views
{
    /// <summary>
    /// The base is abstract, so this is the type that can be instantiated. If InitControls is
    /// overridden here, the override must call the base version, or _frmMainForm and _tblMainTable
    /// are never set.
    /// </summary>
    public class ProcedureTypeValidationCatalogManagementView : ProcedureTypeValidationCatalogManagementViewGenerated
    {

    }
}
