/*
 * Base view page for the register model that, when the page initialises, takes the form and two
 * divs out of ViewData and keeps them in protected fields for derived views.
 */
using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Localization;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Users.Views.Generated {
    /// <summary>
    /// Base generated class for UserRegisterView ViewPage
    /// </summary>
    public abstract class UserRegisterViewGenerated : MVCCommonViewPage<UserRegisterModel> {
		
		protected MVCViewForm _frmMainForm;
		protected MVCViewDiv _divMainFormContainer;
		protected MVCViewDiv _frmMainFormDivHiddenElements;

        protected override void OnInit(EventArgs e) {
            base.OnInit(e);

            InitControls();
        }

        protected virtual void InitControls() {
        	this._frmMainForm = (MVCViewForm) ViewData["frmMainForm"];
        	this._divMainFormContainer = (MVCViewDiv) ViewData["divMainFormContainer"];
        	// Read under the key divHiddenElements, not one matching the field name; a missing
        	// entry leaves the field null.
        	this._frmMainFormDivHiddenElements = (MVCViewDiv) ViewData["divHiddenElements"];
        }
    }
}
