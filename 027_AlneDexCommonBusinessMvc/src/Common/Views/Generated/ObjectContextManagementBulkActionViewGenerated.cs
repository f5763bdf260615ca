/*
 * Abstract page for ObjectContextManagementBulkActionModel whose OnInit, after the base
 * initialization, has InitControls load the frmMainForm and tblMainTable ViewData entries into
 * _frmMainForm and _tblMainTable for derived pages to use.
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
	public abstract class ObjectContextManagementBulkActionViewGenerated : MVCCommonViewPage<ObjectContextManagementBulkActionModel> 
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


		protected virtual void InitControls()
		{
			// Each cast throws if its ViewData entry holds a different type.
			_frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
			_tblMainTable = (MVCViewTable)ViewData["tblMainTable"];
		}
	}
}
