/*
 * Sets up the main dossier template management page by reading the form element and table element
 * it needs from ViewData. The public class is an empty subclass of the abstract base. On
 * initialization, the base finishes its inherited setup first and then assigns both elements to
 * protected fields, which the page uses afterwards.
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
    public class AdministrativeDossierTemplateManagementView : AlneDex.Mvc.Community.Administrativedocuments.Views.Generated.AdministrativeDossierTemplateManagementViewGenerated
    {

    }
}
namespace AlneDex.Mvc.Community.Administrativedocuments.Views.Generated
{
    public abstract class AdministrativeDossierTemplateManagementViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateManagementModel>
    {
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _tblMainTable;

		protected override void OnInit(EventArgs e)
		{
		    // The base setup comes first, and the control lookup follows it.
		    base.OnInit(e);

		    InitControls();
		}
		
		/// <summary>
		/// Overridable, so a derived page can extend the lookup; if an override omits the base
		/// call, both fields remain null.
		/// </summary>
		protected virtual void InitControls()
		{
		    // A missing or null entry just leaves the field null, but an entry of another type
		    // throws InvalidCastException.
		    this._frmMainForm = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)ViewData["frmMainForm"];
		    this._tblMainTable = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)ViewData["tblMainTable"];
		}

    }
}
