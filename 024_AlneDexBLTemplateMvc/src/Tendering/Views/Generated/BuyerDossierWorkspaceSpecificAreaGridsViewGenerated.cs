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
	public abstract class BuyerDossierWorkspaceSpecificAreaGridsViewGenerated : MVCCommonViewPage<BuyerDossierWorkspaceSpecificAreaGridsModel>
	{
		
		#region DECLARATIONS

		protected MVCViewDiv _divOpeningPhasesContent;
		protected MVCViewDiv _divRepliesContent;
		protected MVCViewDiv _divComparativeAnalysisContent;
		protected MVCViewDiv _divEvaluationsContent;
		protected MVCViewDiv _divEAuctionsContent;
		protected MVCViewDiv _divAwardsContent;
		protected MVCViewDiv _divProcurementContractsContent;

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
			//1. Contents
			_divOpeningPhasesContent = (MVCViewDiv)ViewData["divOpeningPhases"];
			_divRepliesContent = (MVCViewDiv)ViewData["divReplies"];
			_divComparativeAnalysisContent = (MVCViewDiv)ViewData["divComparativeAnalysis"];
			_divEvaluationsContent = (MVCViewDiv)ViewData["divEvaluations"];
			_divEAuctionsContent = (MVCViewDiv)ViewData["divEAuctions"];
			_divAwardsContent = (MVCViewDiv)ViewData["divAwards"];
			_divProcurementContractsContent = (MVCViewDiv)ViewData["divProcurementContracts"];

		}

		#endregion		
	}
}
