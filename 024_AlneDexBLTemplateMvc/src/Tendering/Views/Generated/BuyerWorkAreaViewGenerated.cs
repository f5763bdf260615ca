using System;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Common.Runtime;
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
	public abstract class BuyerWorkAreaViewGenerated : MVCCommonViewPage<BuyerWorkAreaModel>
	{
		
		#region DECLARATIONS

		protected MVCViewDiv _divToolBarDiv;
        protected MVCViewDiv _divWorkAreaWarningPanelAsyncDownload;
        protected MVCViewDiv _divWorkAreaMainInfoContainerDiv;
		protected MVCViewDiv _divWorkAreaTimelineContainerDiv;
        protected MVCViewDiv _divDossierMainInfoDetailBoxContainerTopRightAreaTop;
        protected MVCViewForm _frmWidgetsForm;
		protected MVCViewTable _frmWidgetsFormTblTableWidgets;
		protected MVCViewDiv _divApprovalArea;
		protected MVCViewModalDialog _mdboxFinishRequestDialog;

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
            _divToolBarDiv = (MVCViewDiv)ViewData["divToolBarDiv"];
			_divWorkAreaWarningPanelAsyncDownload = (MVCViewDiv)ViewData["divWorkAreaWarningPanelAsyncDownload"];
            _divWorkAreaMainInfoContainerDiv = (MVCViewDiv)ViewData["divWorkAreaMainInfoContainerDiv"];
			_divWorkAreaTimelineContainerDiv = (MVCViewDiv)ViewData["divWorkAreaTimelineContainerDiv"];
            _divDossierMainInfoDetailBoxContainerTopRightAreaTop = (MVCViewDiv)ViewData["divDossierMainInfoDetailBoxContainerTopRightAreaTop"];
            _frmWidgetsForm = (MVCViewForm)ViewData["frmWidgetsForm"];
			_frmWidgetsFormTblTableWidgets = (MVCViewTable)ViewData["tblTableWidgets"];
			_divApprovalArea = (MVCViewDiv)ViewData["divApprovalArea"];
			_mdboxFinishRequestDialog = (MVCViewModalDialog)ViewData["mdboxFinishRequestDialog"];			
		}

		#endregion		
	}
}
