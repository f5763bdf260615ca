/*
 * Two abstract pages over ObjectContextEditModel with identical bodies,
 * ObjectContextEditViewGenerated and AttributeEditSupportViewGenerated. Each one's OnInit calls
 * the base init and then InitControls, which copies the frmMainForm and tblMainTable ViewData
 * entries into protected fields; overriding InitControls without calling base leaves those fields
 * null.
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
	public abstract class ObjectContextEditViewGenerated : MVCCommonViewPage<ObjectContextEditModel> 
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
			_frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
			_frmMainFormTblMainTable = (MVCViewTable)ViewData["tblMainTable"];
		}
	}

	/// <summary>
	/// Base of AttributeEditSupportView; it shares no code with the class above, so changes to one
	/// do not reach the other.
	/// </summary>
	public abstract class AttributeEditSupportViewGenerated : MVCCommonViewPage<ObjectContextEditModel> 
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
			_frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
			_frmMainFormTblMainTable = (MVCViewTable)ViewData["tblMainTable"];
		}
	}
}
