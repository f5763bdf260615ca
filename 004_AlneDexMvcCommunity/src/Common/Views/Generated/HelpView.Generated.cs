/*
 * Abstract typed view base for HelpModel that copies a form, three spans and a help link from
 * ViewData into protected fields during OnInit.
 */
using System;
using System.Web;
using System.Web.UI;
using AlneDex.Mvc.Community.Common.Controllers;
using AlneDex.Mvc.Community.Common.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Views;

namespace AlneDex.Mvc.Community.Common.Views.Generated {
	public abstract class HelpViewGenerated : MVCCommonViewPage<HelpModel> {


		protected MVCViewForm _frmMainForm;
		protected MVCViewSpan _spnPageTitle;
		protected MVCViewSpan _spnPageId;
		protected MVCViewSpan _spnScreenNumber;
		protected MVCViewLink _lnkHelp;
	
		// Methods
		
		protected override void OnInit(EventArgs e) {
			// Base OnInit runs first and InitControls second, so the fields are set before any
			// later lifecycle stage reads them; an InitControls override that skips the base call
			// leaves them null.
			base.OnInit(e);
			InitControls();
		}
		
		
		#region InitControls
		protected virtual void InitControls() {
													
			_frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
			_spnPageTitle = (MVCViewSpan)ViewData["spnPageTitle"];
			_spnPageId = (MVCViewSpan)ViewData["spnPageId"];
			_spnScreenNumber = (MVCViewSpan)ViewData["spnScreenNumber"];
			_lnkHelp = (MVCViewLink)ViewData["lnkHelp"];
		}
		#endregion
	}
} 
