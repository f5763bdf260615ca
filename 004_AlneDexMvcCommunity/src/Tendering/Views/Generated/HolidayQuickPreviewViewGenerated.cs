/*
 * Abstract page base for HolidayQuickPreviewModel. After base initialisation, InitControls casts
 * the form and table ViewData entries into protected fields, and an entry of another type throws.
 */
using System;
using System.Xml.Serialization;

using Fenlalio.CommonLibrary.MvcBase.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;



namespace AlneDex.Mvc.Community.Tendering.Views.Generated
{
	public abstract class HolidayQuickPreviewViewGenerated : Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.Mvc.Community.Tendering.Models.HolidayQuickPreviewModel> 
	{
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _frmMainFormTblMain;
		
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			InitControls();
		}
		
		protected virtual void InitControls()
		{
			_frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
			// The key is tblMain, without the frmMainForm prefix in the field name.
			_frmMainFormTblMain = (MVCViewTable)ViewData["tblMain"];
		}
	}
}
