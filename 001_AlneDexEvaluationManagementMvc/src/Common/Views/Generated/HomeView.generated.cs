/*
 * Base view page for the home screen, typed to HomeModel. OnInit completes the base initialization
 * and then calls InitControls, which copies the page-title element and the more-options widget out
 * of ViewData into protected fields.
 */
namespace AlneDex.EvaluationManagement.Mvc.Common.Views.Generated
{
	using System;
	using System.Web;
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
	using AlneDex.EvaluationManagement.Mvc.Common.Models;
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


	public abstract class HomeViewGenerated
		: Fenlalio.CommonLibrary.MvcLib.Views.MVCCommonViewPage<AlneDex.EvaluationManagement.Mvc.Common.Models.HomeModel>
	{		
		/// <summary>
		/// Filled from the ViewData key "spnPageTitle", not from a key matching this field's name,
		/// so renaming the field does not change which entry it reads.
		/// </summary>
		protected MVCViewPageTitle _spnEvaluationManagementP2Gen;

		protected Fenlalio.CommonLibrary.MvcBase.ViewElements.Widgets.MVCViewMoreOptionsWidget _optMoreOptionsId;

		protected override void OnInit(EventArgs e)
		{
			base.OnInit(e);
			InitControls();
		}

		/// <summary>
		/// Runs after base.OnInit, so ViewData is read only once the base initialization has
		/// finished; each cast throws if the entry under its key holds another type.
		/// </summary>
		protected virtual void InitControls()
		{
			_spnEvaluationManagementP2Gen = ((MVCViewPageTitle)ViewData["spnPageTitle"]);
			_optMoreOptionsId = ((Fenlalio.CommonLibrary.MvcBase.ViewElements.Widgets.MVCViewMoreOptionsWidget)ViewData["optMoreOptionsId"]);
		}
	}
}
