/*
 * Abstract view page over the provider display model. During Init it copies the form and main
 * table that ViewData holds under fixed keys into protected fields.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Views.Generated {

	using System;

	using AlneDex.Mvc.Community.Tsaproxy.Models;
	using Fenlalio.CommonLibrary.MvcLib.Views;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.UserControls;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.Common.Exceptions;
	using Fenlalio.CommonLibrary.MvcLib.Links;

	public abstract class TSAProviderDisplayViewGenerated : MVCCommonViewPage<TSAProviderDisplayModel>
	{
		protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblMainTable;
				
		protected override void OnInit(EventArgs e) {
			base.OnInit(e);
			InitControls();
		}
		
		protected virtual void InitControls() {
			_frmMainForm = (MVCViewForm)ViewData["frmMainForm"];			
			// Both keys must already be in ViewData when Init runs, because the lookups happen
			// only here.
			_frmMainFormTblMainTable = (MVCViewTable)ViewData["tblMainTable"];			
		}
	}
}
