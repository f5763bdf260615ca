/*
 * Abstract page for ObjectContextManagementModel: page init runs the base OnInit, then
 * InitControls casts the frmMainForm and tblMainTable ViewData entries to MVCViewForm and
 * MVCViewTable and keeps them in protected fields.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.Common;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using AlneDex.CommonBusiness.Mvc.Common.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewData;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Infra.Security;


namespace AlneDex.CommonBusiness.Mvc.Common.Views.Generated
{
	public abstract class ObjectContextManagementViewGenerated : MVCCommonViewPage<ObjectContextManagementModel> 
	{
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _tblMainTable;

		#region Page Events

		protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitControls();
		}

		#endregion Page Events


		/// <summary>
		/// Virtual so a derived page can fetch more controls; an override that skips base leaves
		/// both fields null.
		/// </summary>
		protected virtual void InitControls()
		{
			_frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
			_tblMainTable = (MVCViewTable)ViewData["tblMainTable"];
		}
	}
}
