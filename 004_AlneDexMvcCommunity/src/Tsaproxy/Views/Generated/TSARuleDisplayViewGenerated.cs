/*
 * Abstract view page over the rule display model. During Init it copies the form and main table
 * from ViewData into protected fields that subclasses and markup read.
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

	public abstract class TSARuleDisplayViewGenerated : MVCCommonViewPage<TSARuleDisplayModel>
	{
		protected MVCViewForm _frmMainForm;
        protected MVCViewTable _frmMainFormTblMainTable;
				
		protected override void OnInit(EventArgs e) {
			base.OnInit(e);
			InitControls();
		}
		
		protected virtual void InitControls() {
			_frmMainForm = (MVCViewForm)ViewData["frmMainForm"];			
			// The fields are set only here, so code that runs before Init sees them as unassigned.
			_frmMainFormTblMainTable = (MVCViewTable)ViewData["tblMainTable"];			
		}
	}
}
