/*
 * Abstract page base typed to ContractDetailViewModel. After base initialisation, its OnInit calls
 * InitControls, which casts the ViewData entries frmMainForm, tblContainer and
 * mdboxBPINConsultModal into protected fields. A wrongly typed entry throws InvalidCastException,
 * and an override of InitControls replaces these lookups unless it calls the base.
 */
using System;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;



namespace AlneDex.Mvc.Community.Tendering.Views.Generated
{
	public abstract class ContractDetailViewViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel> 
	{
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _tblContainer;
		protected MVCViewModalDialog _mdboxBPINConsultModal;
		
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			InitControls();
		}
		
		protected virtual void InitControls()
		{
			_frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
			_tblContainer = (MVCViewTable)ViewData["tblContainer"];
			_mdboxBPINConsultModal = (MVCViewModalDialog)ViewData["mdboxBPINConsultModal"];
		}
	}
}
