/*
 * Abstract typed view base for LocationEditModel that copies the form "frmMain" and its container
 * table from ViewData into protected fields during OnInit.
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
	public abstract class LocationEditViewGenerated : MVCCommonViewPage<LocationEditModel> {


		protected MVCViewForm _frmMain;
		protected MVCViewTable _frmMainTblContainerTable;
	
		// Methods
		
		protected override void OnInit(EventArgs e) {
			base.OnInit(e);
			InitControls();
		}
		
		
		#region InitControls
		/// <summary>
		/// Virtual, so a derived view can add its own lookups; an override should call this one, or
		/// both fields stay null.
		/// </summary>
		protected virtual void InitControls() {
										
			_frmMain = (MVCViewForm)ViewData["frmMain"];
			_frmMainTblContainerTable = (MVCViewTable)ViewData["tblContainerTable"];
		}
		#endregion
	}
} 
