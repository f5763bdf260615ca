using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Tabs;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Common;

using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Views.Generated
{
	public abstract class AddJustificationSupportViewGenerated : MVCCommonViewPage<ChooseProcedureEditModel>
	{
		
		#region DECLARATIONS

		protected MVCViewForm _frmMainForm;
		protected MVCViewTable _frmMainFormTblContainerTable;

		#endregion

		#region INIT

		///<summary>
		/// Initializes the ascx and the view components
		///</summary>
		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);

			//the  bootstrapping is started
			InitControls();
			//all the init code should be added here 
			//all the dynamic elements  should be created here 
			//all the css and javascript should be registered here 
		}

		// dummy -> load method that will contain everything required for loading the controls
		protected virtual void InitControls()
		{
			//0. Standard elements
			_frmMainForm = (MVCViewForm)ViewData["frmMainForm"];
			_frmMainFormTblContainerTable = (MVCViewTable)ViewData["tblContainerTable"];
		}

		#endregion		
	}
}
