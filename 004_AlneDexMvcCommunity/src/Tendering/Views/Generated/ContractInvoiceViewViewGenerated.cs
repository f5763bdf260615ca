/*
 * Abstract page base for ContractInvoiceViewModel. After base.OnInit, InitControls casts the form
 * and table ViewData entries into protected fields, and a wrongly typed entry throws
 * InvalidCastException.
 */
using System;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;



namespace AlneDex.Mvc.Community.Tendering.Views.Generated
{
	public abstract class ContractInvoiceViewViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.Mvc.Community.Tendering.Models.ContractInvoiceViewModel> 
	{
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _tblContractForm;
		
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			InitControls();
		}
		
		protected virtual void InitControls()
		{
			_frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
			// The key is tblContract, not the field's own name.
			_tblContractForm = (MVCViewTable)ViewData["tblContract"];
		}
	}
}
