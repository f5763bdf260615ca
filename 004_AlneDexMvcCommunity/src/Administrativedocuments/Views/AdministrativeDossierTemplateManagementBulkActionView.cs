/*
 * Prepares a bulk-action page for dossier template management by pulling its form element and
 * table element out of ViewData. The public class is empty and inherits its behaviour from the
 * abstract base. The base overrides OnInit to call the inherited initialization and then
 * InitControls. InitControls fills two protected fields, whose names match the ViewData keys they
 * come from.
 */
using System;
using System.Web;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Services.Contracts.Entities;
using Fenlalio.CommonLibrary.Common.Data;
using Fenlalio.CommonLibrary.MvcLib.Forms;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs;
using AlneDex.Mvc.Community.Administrativedocuments.Models;
namespace AlneDex.Mvc.Community.Administrativedocuments.Views
{
    public class AdministrativeDossierTemplateManagementBulkActionView : AlneDex.Mvc.Community.Administrativedocuments.Views.Generated.AdministrativeDossierTemplateManagementBulkActionViewGenerated
    {

    }
}
namespace AlneDex.Mvc.Community.Administrativedocuments.Views.Generated
{
    public abstract class AdministrativeDossierTemplateManagementBulkActionViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateManagementBulkActionModel>
    {
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTable;

		/// <summary>
		/// Both fields stay null until this override has run.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
		    base.OnInit(e);

		    InitControls();
		}
		
		/// <summary>
		/// A derived view may override this to fetch further elements; calling base.InitControls
		/// keeps the form and table assigned.
		/// </summary>
		protected virtual void InitControls()
		{
		    // The casts are explicit, so a mismatched entry fails with InvalidCastException at
		    // initialization rather than later during rendering.
		    this._frmMainForm = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)ViewData["frmMainForm"];
		    this._tblMainTable = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)ViewData["tblMainTable"];
		}

    }
}
