/*
 * Binds a display page for a dossier template model to a form element and a table element that
 * must already sit in ViewData. The public class adds nothing and takes all its behaviour from the
 * abstract base. During page initialization, the base copies both elements from ViewData into
 * protected fields, so later rendering code can use them without looking them up again.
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
    public class AdministrativeDossierTemplateDisplayView : AlneDex.Mvc.Community.Administrativedocuments.Views.Generated.AdministrativeDossierTemplateDisplayViewGenerated
    {

    }
}
namespace AlneDex.Mvc.Community.Administrativedocuments.Views.Generated
{
    public abstract class AdministrativeDossierTemplateDisplayViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.Mvc.Community.Administrativedocuments.Models.AdministrativeDossierTemplateDisplayModel>
    {
		
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm _frmMainForm;
		protected Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable _frmMainFormTblMainTable;

		protected override void OnInit(EventArgs e)
		{
		    // InitControls runs only after the base initialization returns, so any setup done
		    // there comes before the fields are filled.
		    base.OnInit(e);

		    InitControls();
		}
		
		/// <summary>
		/// Virtual, so a derived view can change how the fields are filled; an override that skips
		/// this base call leaves both fields null.
		/// </summary>
		protected virtual void InitControls()
		{
		    // Explicit casts: an entry of another type throws InvalidCastException, and a null
		    // entry leaves the field null.
		    this._frmMainForm = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewForm)ViewData["frmMainForm"];
		    this._frmMainFormTblMainTable = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable)ViewData["tblMainTable"];
		}

    }
}
