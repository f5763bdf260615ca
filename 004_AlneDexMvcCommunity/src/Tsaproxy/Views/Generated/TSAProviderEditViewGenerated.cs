/*
 * Abstract view page over the provider edit model. It copies a form and a main table from ViewData
 * into protected fields when the page initializes.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Views.Generated {
	using System;

	using AlneDex.Mvc.Community.Tsaproxy.Models;
	using Fenlalio.CommonLibrary.MvcLib.Views;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.UserControls;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.Common.Exceptions;

	public abstract class TSAProviderEditViewGenerated : MVCCommonViewPage<TSAProviderEditModel>
	{
		protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblMainTable;
				
		/// <summary>
		/// Running the base Init first keeps the page's own setup ahead of the ViewData reads in
		/// InitControls.
		/// </summary>
		protected override void OnInit(EventArgs e) {
			base.OnInit(e);
			InitControls();
		}
		
		protected virtual void InitControls() {
			_frmMainForm = (MVCViewForm)ViewData["frmMainForm"];			
			_frmMainFormTblMainTable = (MVCViewTable)ViewData["tblMainTable"];			
		}
	}
}
