/*
 * Abstract page base typed to ContractDetailModificationViewModel that binds a form, three
 * fieldsets and an actions div to protected fields. OnInit runs the base initialisation first and
 * then InitControls, which casts the ViewData entry stored under each key. An entry of another
 * type makes its cast throw InvalidCastException. Subclasses may override InitControls to bind
 * more controls, and should call the base to keep these fields.
 */
using System;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;



namespace AlneDex.Mvc.Community.Tendering.Views.Generated
{
	public abstract class ContractDetailModificationViewViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.Mvc.Community.Tendering.Models.ContractDetailModificationViewModel> 
	{
		protected MVCViewForm _frmMainForm;
		protected MVCViewFieldSet _fdsGeneralInfoFieldset;
		protected MVCViewFieldSet _fdsModificationFieldSet;
		protected MVCViewFieldSet _fdsModificationDetailFieldset;
		protected MVCViewDiv _divActionsDiv;
		
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			InitControls();
		}
		
		protected virtual void InitControls()
		{
			_frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
			_fdsGeneralInfoFieldset = (MVCViewFieldSet)ViewData["fdsGeneralInfoFieldset"];
			_fdsModificationFieldSet = (MVCViewFieldSet)ViewData["fdsModificationFieldSet"];
			_fdsModificationDetailFieldset = (MVCViewFieldSet)ViewData["fdsModificationDetailFieldset"];
			_divActionsDiv = (MVCViewDiv)ViewData["divActionsDiv"];
		}
	}
}
