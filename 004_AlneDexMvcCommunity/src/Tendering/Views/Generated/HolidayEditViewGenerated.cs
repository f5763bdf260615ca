/*
 * Abstract page base for HolidayEditModel. OnInit finishes the base initialisation and then calls
 * InitControls, which casts the frmMainForm and tblMainTable ViewData entries into protected
 * fields and throws InvalidCastException on a type mismatch.
 */
using System;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;



namespace AlneDex.Mvc.Community.Tendering.Views.Generated
{
	public abstract class HolidayEditViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.Mvc.Community.Tendering.Models.HolidayEditModel> 
	{
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _tblMainTable;
		
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			InitControls();
		}
		
		protected virtual void InitControls()
		{
			_frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
			_tblMainTable = (MVCViewTable)ViewData["tblMainTable"];
		}
	}
}
