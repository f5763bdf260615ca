/*
 * Exposes seven view elements of a CategoryTreeViewModel page as typed protected fields. OnInit
 * runs the base page setup and then InitControls, which pulls each element from ViewData by string
 * key and casts it to its element type. A field is null when its key is absent, and an entry
 * holding a different type makes the cast throw during initialization, so these keys and the
 * ViewData entries must match exactly.
 */
using System;
using System.Security.Principal;
using System.Web;
using System.Web.Mvc;

using Fenlalio.CommonLibrary.MvcLib.CommandLines;
using Fenlalio.CommonLibrary.MvcLib.CommandLines.Results;
using Fenlalio.CommonLibrary.MvcLib.ControlHelpers;
using Fenlalio.CommonLibrary.MvcLib.Logger;
using Fenlalio.CommonLibrary.MvcLib.ServiceFactory;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Factories;
using Fenlalio.CommonLibrary.MvcLib.ViewEngine;
using Fenlalio.CommonLibrary.MvcLib.Views;
using AlneDex.CommonBusiness.Mvc.Categories.Models;
// Users can specify their own using statements manually here which will NOT get overwritten:


namespace AlneDex.CommonBusiness.Mvc.Categories.Views.Generated
{
    /// <summary>
    /// Class representing the auto-generated ASP.Net view page meant for customizing manually.
    /// </summary>
	public abstract class CategoryTreeViewViewGenerated : MVCCommonViewPage<AlneDex.CommonBusiness.Mvc.Categories.Models.CategoryTreeViewModel>
	{
		protected MVCViewForm _frmMainForm;
		protected MVCViewScript _scrSubmitJavascriptInitForm;
		protected MVCViewFieldSet _fdsCategoryTreeViewSearch;
		protected MVCViewDiv _divCategoryTreeViewDiv;
		protected MVCViewFieldSet _fdsCategoryTreeViewSecondarySearch;
		protected MVCViewDiv _divCategoryTreeViewSecondaryDiv;
		protected MVCViewDiv _divCategoryTreeViewButtonsDiv;
	
		protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitControls();
        }

        /// <summary>
        /// Virtual so a derived page can read further elements; an override should call this
        /// version or all seven fields stay null.
        /// </summary>
        protected virtual void InitControls()
        {
			// Each key below equals its field name without the leading underscore, but renaming a
			// field does not rename its key.
			_frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
			_scrSubmitJavascriptInitForm = (MVCViewScript)ViewData["scrSubmitJavascriptInitForm"];
			_fdsCategoryTreeViewSearch = (MVCViewFieldSet)ViewData["fdsCategoryTreeViewSearch"];
			_divCategoryTreeViewDiv = (MVCViewDiv)ViewData["divCategoryTreeViewDiv"];
			_fdsCategoryTreeViewSecondarySearch = (MVCViewFieldSet)ViewData["fdsCategoryTreeViewSecondarySearch"];
			_divCategoryTreeViewSecondaryDiv = (MVCViewDiv)ViewData["divCategoryTreeViewSecondaryDiv"];
			_divCategoryTreeViewButtonsDiv = (MVCViewDiv)ViewData["divCategoryTreeViewButtonsDiv"];
        }
	}
}
