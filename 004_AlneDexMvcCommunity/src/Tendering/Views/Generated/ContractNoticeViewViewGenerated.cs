/*
 * Two abstract page bases, both typed to ContractNoticeViewModel, that bind a form and a table
 * from ViewData into protected fields. Each calls InitControls only after base.OnInit. A wrongly
 * typed entry throws InvalidCastException, and an override must call the base to keep these
 * bindings.
 */
using System;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;



namespace AlneDex.Mvc.Community.Tendering.Views.Generated
{
	public abstract class ContractNoticeViewViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewModel> 
	{
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _frmMainFormTblContainer;
		
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			InitControls();
		}
		
		protected virtual void InitControls()
		{
			_frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
			// The key is tblContainer, without the frmMainForm prefix used in the field name.
			_frmMainFormTblContainer = (MVCViewTable)ViewData["tblContainer"];
		}
	}
	/// <summary>
	/// Uses the same model as ContractNoticeViewViewGenerated but takes its table from the
	/// tblContainerTable key instead.
	/// </summary>
	public abstract class PaymentDetailsViewSupportViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.Mvc.Community.Tendering.Models.ContractNoticeViewModel> 
	{
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _tblRenderPaymentDetailsElement;
		
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			InitControls();
		}
		
		protected virtual void InitControls()
		{
			_frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
			_tblRenderPaymentDetailsElement = (MVCViewTable)ViewData["tblContainerTable"];
		}
	}
}
