/*
 * Abstract view page over the rules-management bulk-action model. It copies the form and main
 * table from ViewData into protected fields when the page initializes.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Views.Generated {
	using System;

	using AlneDex.Mvc.Community.Tsaproxy.Models;
	using Fenlalio.CommonLibrary.MvcLib.Views;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.UserControls;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.MvcLib.Links;

	public abstract class TSARulesManagementBulkActionViewGenerated : MVCCommonViewPage<TSARulesManagementBulkActionModel>
	{
		protected MVCViewForm _frmMainForm;
                protected MVCViewTable _tblMainTable;
				
		protected override void OnInit(EventArgs e) {
			base.OnInit(e);
			InitControls();
		}
		
		/// <summary>
		/// Each cast throws if the entry under its key is of a different type.
		/// </summary>
		protected virtual void InitControls() {
			_frmMainForm = (MVCViewForm)ViewData["frmMainForm"];			
			_tblMainTable = (MVCViewTable)ViewData["tblMainTable"];			
		}
	}
}
