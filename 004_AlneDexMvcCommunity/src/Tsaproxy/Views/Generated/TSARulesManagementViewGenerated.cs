/*
 * Abstract view page over the rules-management model. During Init it stores the form and main
 * table found in ViewData in protected fields.
 */
namespace AlneDex.Mvc.Community.Tsaproxy.Views.Generated {
	using System;

	using AlneDex.Mvc.Community.Tsaproxy.Models;
	using Fenlalio.CommonLibrary.MvcLib.Views;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.UserControls;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.MvcLib.Links;

	public abstract class TSARulesManagementViewGenerated : MVCCommonViewPage<TSARulesManagementModel>
	{
		protected MVCViewForm _frmMainForm;
                protected MVCViewTable _tblMainTable;
				
		/// <summary>
		/// InitControls runs after the base Init, so the fields are ready for the later page
		/// stages.
		/// </summary>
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
