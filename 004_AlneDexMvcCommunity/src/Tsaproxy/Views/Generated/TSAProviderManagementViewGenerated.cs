/*
 * Abstract view page over the provider-management model. During Init it stores the ViewData form
 * and main table in protected fields for later page code.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Views.Generated {
	using System;

	using AlneDex.Mvc.Community.Tsaproxy.Models;
	using Fenlalio.CommonLibrary.MvcLib.Views;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.UserControls;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.MvcLib.Links;

	public abstract class TSAProviderManagementViewGenerated : MVCCommonViewPage<TSAProviderManagementModel>
	{
		protected MVCViewForm _frmMainForm;
                /// <summary>
                /// This view names the field for the "tblMainTable" entry _tblMainTable, while the
                /// display and edit views use _frmMainFormTblMainTable.
                /// </summary>
                protected MVCViewTable _tblMainTable;
				
		protected override void OnInit(EventArgs e) {
			base.OnInit(e);
			InitControls();
		}
		
		protected virtual void InitControls() {
			_frmMainForm = (MVCViewForm)ViewData["frmMainForm"];			
			_tblMainTable = (MVCViewTable)ViewData["tblMainTable"];			
		}
	}
}
