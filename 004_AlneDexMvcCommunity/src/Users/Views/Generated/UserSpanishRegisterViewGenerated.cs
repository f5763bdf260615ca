/*
 * Base view page for the Spanish register model, with the same five elements and ViewData keys as
 * the Portuguese register view: form, container div, hidden-elements div, hidden input and
 * sign-and-upload applet. They are assigned in InitControls, which OnInit calls after the base
 * init.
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
    /// Base generated class for UserSpanishRegisterView ViewPage
    /// </summary>
    public abstract class UserSpanishRegisterViewGenerated : MVCCommonViewPage<UserSpanishRegisterModel> {
		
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
        	this._frmMainFormDivHiddenElements = (MVCViewDiv) ViewData["divHiddenElements"];
        	this._hdnAppletInitData = (MVCViewHidden) ViewData["hdnAppletInitData"];
        	// The applet and the hidden input come from separate entries, so either field is null
        	// when ViewData has no such key.
        	this._suappsignAndUploadApplet = (MVCViewSignAndUploadApplet) ViewData["suappsignAndUploadApplet"];
        }
    }
}
