/*
 * Base view page for the Portuguese register model that, on init, copies five view elements from
 * ViewData into protected fields: the form, its container and hidden-element divs, a hidden input
 * and a sign-and-upload applet. InitControls is virtual, so derived views can extend the lookup.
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
    /// Base generated class for UserPortugueseRegisterView ViewPage
    /// </summary>
    public abstract class UserPortugueseRegisterViewGenerated : MVCCommonViewPage<UserPortugueseRegisterModel> {
		
		protected MVCViewForm _frmMainForm;
		protected MVCViewDiv _divMainFormContainer;
		protected MVCViewDiv _frmMainFormDivHiddenElements;
		protected MVCViewHidden _hdnAppletInitData;
		protected MVCViewSignAndUploadApplet _suappsignAndUploadApplet;

        protected override void OnInit(EventArgs e) {
            base.OnInit(e);

            InitControls();
        }

        protected virtual void InitControls() {
        	this._frmMainForm = (MVCViewForm) ViewData["frmMainForm"];
        	this._divMainFormContainer = (MVCViewDiv) ViewData["divMainFormContainer"];
        	// The field name and the ViewData key differ here; the lookup uses the key
        	// divHiddenElements.
        	this._frmMainFormDivHiddenElements = (MVCViewDiv) ViewData["divHiddenElements"];
        	this._hdnAppletInitData = (MVCViewHidden) ViewData["hdnAppletInitData"];
        	this._suappsignAndUploadApplet = (MVCViewSignAndUploadApplet) ViewData["suappsignAndUploadApplet"];
        }
    }
}
