/*
 * Connects an edit page for a dossier template model to the form and table elements that the
 * request places in ViewData. The public view is empty and inherits its behaviour from the
 * abstract base. That base runs the page's normal initialization first. It then stores both
 * elements in protected fields for use by the page markup and any derived code.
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
    public class AdministrativeDossierTemplateEditView : AlneDex.Mvc.Community.Administrativedocuments.Views.Generated.AdministrativeDossierTemplateEditViewGenerated
    {

    }
}
namespace AlneDex.Mvc.Community.Administrativedocuments.Views.Generated
{
    public abstract class AdministrativeDossierTemplateEditViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateEditModel>
    {
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainTable;

		/// <summary>
		/// The fields are assigned here during OnInit, so code that reads them must run after
		/// initialization; before that they are null.
		/// </summary>
		protected override void OnInit(EventArgs e)
		{
		    base.OnInit(e);

		    InitControls();
		}
		
		protected virtual void InitControls()
		{
		    // The table is read under the key "tblMainTable", so whoever fills ViewData must store
		    // it under exactly that name; a wrong type there throws InvalidCastException.
		    this._frmMainForm = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)ViewData["frmMainForm"];
		    this._frmMainFormTblMainTable = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)ViewData["tblMainTable"];
		}

    }
}
