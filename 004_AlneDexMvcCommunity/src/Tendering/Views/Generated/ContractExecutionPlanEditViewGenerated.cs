/*
 * Abstract page base for ContractExecutionPlanEditModel. Its OnInit runs the base first and then
 * InitControls, which casts two ViewData entries into protected fields, so an entry of the wrong
 * type throws.
 */
using System;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;



namespace AlneDex.Mvc.Community.Tendering.Views.Generated
{
	public abstract class ContractExecutionPlanEditViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.Mvc.Community.Tendering.Models.ContractExecutionPlanEditModel> 
	{
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _frmMainFormTblContainerTable;
		
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			InitControls();
		}
		
		protected virtual void InitControls()
		{
			_frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
			// Read from the key tblContainerTable, which differs from the field name.
			_frmMainFormTblContainerTable = (MVCViewTable)ViewData["tblContainerTable"];
		}
	}
}
