/*
 * Abstract view page over the TSA management model. It fills a form field and a main-table field
 * from ViewData during Init, so that later page stages can use them.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Views.Generated {
	using System;

	using AlneDex.Mvc.Community.Tsaproxy.Models;
	using Fenlalio.CommonLibrary.MvcLib.Views;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.UserControls;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.MvcLib.Links;

	public abstract class TSAManagementViewGenerated : MVCCommonViewPage<TSAManagementModel>
	{
		protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblMainTable;
				
		protected override void OnInit(EventArgs e) {
			base.OnInit(e);
			InitControls();
		}
		
		/// <summary>
		/// Virtual, so a subclass can read more entries; an override that skips the base call
		/// leaves both fields unset.
		/// </summary>
		protected virtual void InitControls() {
			_frmMainForm = (MVCViewForm)ViewData["frmMainForm"];			
			_frmMainFormTblMainTable = (MVCViewTable)ViewData["tblMainTable"];			
		}
	}
}
