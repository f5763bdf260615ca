/*
 * Abstract typed view base that, while the page initializes, takes three prebuilt view elements
 * out of ViewData and keeps them in protected fields for derived views and markup to use.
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
	public abstract class ErrorsImportViewViewGenerated : MVCCommonViewPage<ErrorsImportViewModel> {


		protected MVCViewTable _tblHeader;
		protected MVCViewTable _tblContent;
		protected MVCViewDiv _divButtons;
	
		// Methods
		
		protected override void OnInit(EventArgs e) {
			base.OnInit(e);
			InitControls();
		}
		
		
		#region InitControls
		/// <summary>
		/// Each entry is read by its key and cast: an entry of another type throws, and a null
		/// entry leaves the field null.
		/// </summary>
		protected virtual void InitControls() {
															
			_tblHeader = (MVCViewTable)ViewData["tblHeader"];
			_tblContent = (MVCViewTable)ViewData["tblContent"];
			_divButtons = (MVCViewDiv)ViewData["divButtons"];
		}
		#endregion
	}
} 
