/*
 * Base view page for the associate-market screen, typed to AssociateMarketModel. During OnInit it
 * runs the base initialization first and then InitControls. InitControls copies three view
 * elements out of ViewData into protected fields for derived views to use: the main form, the
 * markets grid and the action-buttons div.
 */
namespace AlneDex.EvaluationManagement.Mvc.Common.Views.Generated
{
	using System;
	using System.Text;	using System.Text.RegularExpressions;	using System.Web;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Data.Common;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.MvcLib.Resources;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Internal;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Behaviors;
	using Fenlalio.CommonLibrary.MvcLib.Views;
	using AlneDex.Mvc.Marketplace.References.Models;
	using AlneDex.Mvc.Marketplace.References.Renderers;
	using AlneDex.EvaluationManagement.Mvc.Common.Models;	using System.Linq;
	using System.Web;
	using System.Web.Mvc;
	using System.Web.Mvc.Ajax;
	using Fenlalio.CommonLibrary.MvcLib.Attributes;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.Enums;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Behaviors;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Internal;
	using Fenlalio.CommonLibrary.MvcLib.Models;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Data.Common;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
    using AlneDex.EvaluationManagement.Mvc.Common.Enums;
    using AlneDex.EvaluationManagement.Mvc.Common.Controllers;
    using AlneDex.EvaluationManagement.Mvc.Common.Models;
    using AlneDex.EvaluationManagement.Mvc.Common.Providers;


	public abstract class AssociateMarketViewGenerated
		: Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.EvaluationManagement.Mvc.Common.Models.AssociateMarketModel>
	{		
		protected MVCViewForm _frmMainForm;

		protected MVCViewGrid _grdMarketsGrid;

		protected MVCViewDiv _divActionsButtonsDiv;

		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			InitControls();
		}

		/// <summary>
		/// Each element is read by its string key and cast; an entry of another type makes the cast
		/// throw, so these keys and types must match what is put into ViewData. Because the method
		/// is virtual, a derived view can override it to pick up more elements and call base to
		/// keep these three.
		/// </summary>
		protected virtual void InitControls()
		{
			_frmMainForm = ((MVCViewForm)ViewData["frmMainForm"]);
			_grdMarketsGrid = ((MVCViewGrid)ViewData["grdMarketsGrid"]);
			_divActionsButtonsDiv = ((MVCViewDiv)ViewData["divActionsButtonsDiv"]);
		}
	}
}
