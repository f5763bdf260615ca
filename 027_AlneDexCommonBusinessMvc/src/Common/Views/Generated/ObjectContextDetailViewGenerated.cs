/*
 * Abstract page for ObjectContextDetailModel that, during page init, runs the base OnInit first
 * and then InitControls, which copies the frmMainForm and tblMainTable ViewData entries into
 * protected fields for derived pages.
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
	public abstract class ObjectContextDetailViewGenerated : MVCCommonViewPage<ObjectContextDetailModel> 
	{
		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _frmMainFormTblMainTable;

		#region Page Events

		protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);
            InitControls();
		}

		#endregion Page Events


		protected virtual void InitControls()
		{
			// Direct casts: an entry of another type throws InvalidCastException here, during
			// OnInit.
			_frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
			_frmMainFormTblMainTable = (MVCViewTable)ViewData["tblMainTable"];
		}
	}
}
