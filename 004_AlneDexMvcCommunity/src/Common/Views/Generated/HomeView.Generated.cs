/*
 * Abstract typed view base for HomeModel that copies the main form and a content zone out of
 * ViewData into protected fields when the page initializes.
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
	public abstract class HomeViewGenerated : MVCCommonViewPage<HomeModel> {


		protected MVCViewForm _frmMainForm;
		protected MVCViewContentZone _frmMainFormCtzhomeAdminDefault;
	
		// Methods
		
		protected override void OnInit(EventArgs e) {
			base.OnInit(e);
			InitControls();
		}
		
		
		#region InitControls
		protected virtual void InitControls() {
													
			_frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
			// Read by the key "ctzhomeAdminDefault"; a value of another type under that key makes
			// this cast throw during OnInit.
			_frmMainFormCtzhomeAdminDefault = (MVCViewContentZone)ViewData["ctzhomeAdminDefault"];
		}
		#endregion
	}
} 
