/*
 * Abstract view page over a rule-edit model. During Init it copies a form and a container table
 * from ViewData into protected fields that later page code reads.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Views.Generated {
	using System;

	using AlneDex.Mvc.Community.Tsaproxy.Models;
	using Fenlalio.CommonLibrary.MvcLib.Views;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.UserControls;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.Common.Exceptions;
	using Fenlalio.CommonLibrary.MvcLib.Links;

	public abstract class SelectTSARuleLookupsSupportViewGenerated : MVCCommonViewPage<TSARuleEditModel>
	{
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _frmMainFormTblContainerTable;
				
		/// <summary>
		/// Calls the base first and then InitControls, so both fields are set before later page
		/// stages such as Load or Render use them.
		/// </summary>
		protected override void OnInit(EventArgs e) {
			base.OnInit(e);
			InitControls();
		}
		
		protected virtual void InitControls() {
			_frmMainForm = (MVCViewForm)ViewData["frmMainForm"];			
			// The table comes from the key "tblContainerTable", not "tblMainTable" as in the
			// sibling views.
			_frmMainFormTblContainerTable = (MVCViewTable)ViewData["tblContainerTable"];			
		}
	}
}
