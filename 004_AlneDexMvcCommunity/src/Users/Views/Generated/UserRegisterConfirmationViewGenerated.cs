/*
 * Base view page for the register confirmation model; during page init it reads the form, the
 * workflow-step, content and modal-script divs and a line break from ViewData into protected
 * fields. The base OnInit runs before InitControls, so the fields are set only after it completes.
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
    /// Base generated class for UserRegisterConfirmationView ViewPage
    /// </summary>
    public abstract class UserRegisterConfirmationViewGenerated : MVCCommonViewPage<UserRegisterConfirmationModel> {
		
		protected MVCViewForm _frmMainForm;
		protected MVCViewDiv _divRegisterUser_StepRegisterWorkflow;
		protected MVCViewBreakline _brkbreakLine_1;
		protected MVCViewDiv _divRegisterUser_Content;
		protected MVCViewDiv _divModalScriptDiv;

        protected override void OnInit(EventArgs e) {
            base.OnInit(e);

            InitControls();
        }

        /// <summary>
        /// Each cast yields null for an absent key and throws for an entry of another type.
        /// </summary>
        protected virtual void InitControls() {
        	this._frmMainForm = (MVCViewForm) ViewData["frmMainForm"];
        	this._divRegisterUser_StepRegisterWorkflow = (MVCViewDiv) ViewData["divRegisterUser_StepRegisterWorkflow"];
        	this._brkbreakLine_1 = (MVCViewBreakline) ViewData["brkbreakLine_1"];
        	this._divRegisterUser_Content = (MVCViewDiv) ViewData["divRegisterUser_Content"];
        	this._divModalScriptDiv = (MVCViewDiv) ViewData["divModalScriptDiv"];
        }
    }
}
