/*
 * Declares ProcedureProfileCatalogManagementBulkActionView, the concrete page over its abstract
 * base. Its empty body means it inherits everything, including the OnInit step that fills
 * _frmMainForm and _tblMainTable from ViewData.
 */
using System.Web.Mvc;
using System.ServiceModel;

using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Messages;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Services.Exchange;
using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ControlElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Permissions;

using Fenlalio.BI.MvcLib.ViewElements;

using Fenlalio.ReferenceData.Services.Exchange;

using AlneDex.CommonBusiness.Services.Exchange;
using AlneDex.Mvc.Marketplace.Helpers;

using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models;

using AlneDex.BLTemplate.Mvc.ProcedureProfile.Controllers;

using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.Views;
using AlneDex.Mvc.Marketplace.Widgets;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Views.Generated;
using AlneDex.BLTemplate.Mvc.ProcedureProfile.Models.Generated;

namespace AlneDex.BLTemplate.Mvc.ProcedureProfile.Views
{
    /// <summary>
    /// Because the base is abstract, this class is the type that can actually be instantiated. An
    /// override of InitControls placed here should call base.InitControls so the form and table
    /// fields stay assigned.
    /// </summary>
    public class ProcedureProfileCatalogManagementBulkActionView : ProcedureProfileCatalogManagementBulkActionViewGenerated
    {

    }
}
