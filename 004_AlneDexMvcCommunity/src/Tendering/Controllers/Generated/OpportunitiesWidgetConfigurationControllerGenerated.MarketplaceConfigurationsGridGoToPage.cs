/*
 * Serves paging and sorting requests for three selection grids on the opportunities widget
 * configuration screen (marketplaces, target companies and procedure profiles), loads that
 * screen's model from the tendering service, and gives the views small helpers that read it. Each
 * GoToPage post rebuilds a model if none is stored, applies the posted grid selection to the
 * matching Selected field, then hands paging to its Internal method. A full load runs
 * InitModelInternal, which fills the request through FillInitModelRequestMessage, calls the
 * service, copies the reply through FillModel and then sets the page name. The perspective, init
 * action and AvoidCallingInitTransaction fields link the actions to that load.
 */
#pragma warning disable 1591
using Newtonsoft.Json;
using AlneDex.Mvc.Community.Administration.Models;
using AlneDex.Mvc.Community.Companies.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Tendering.Generated;
using System.Web.Mvc;
using System;
using System.Web.Hosting;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Plugins;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Scripts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Styles;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Util;
using Fenlalio.CommonLibrary.MvcLib.Util;
using Fenlalio.CommonLibrary.ReferenceData.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Generated;
using Fenlalio.Receiver.Contracts;
using Fenlalio.ReferenceData.Contracts;
using Fenlalio.ReferenceData.Mvc.Models;


namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
	public abstract partial class OpportunitiesWidgetConfigurationControllerGenerated : CommunityControllerBase<OpportunitiesWidgetConfigurationModel>
	{

		#region Actions

		#region Grid MarketplaceConfigurationsGrid

		/// <summary>
		/// Posted paging action for the marketplace grid; startIdx, endIdx and pageNumber are
		/// passed on unchanged, and the selection string goes through ParseGridSelection before it
		/// reaches the model.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult MarketplaceConfigurationsGridGoToPage(
			int startIdx, 
			int endIdx, 
			int pageNumber,
			OpportunitiesWidgetConfigurationPerspectiveEnum? currentPerspective,
			OpportunitiesWidgetConfigurationInitActionEnum? currentInitAction,
			string grdMarketplaceConfigurationsGridSelection)
		{
			// A model is rebuilt only when it is not kept between requests and none is loaded yet;
			// with storage enabled, or a model already present, the posted perspective and init
			// action are ignored.
			if (!ModelStorageEnabled && Model == null)
			{
				_currentPerspective = currentPerspective;
				_currentInitAction = currentInitAction;
				// Set before InitializeModel so that InitModelInternal, which tests this flag,
				// skips the service call; the rebuilt model then holds no service data and is used
				// only to carry the posted selection.
				AvoidCallingInitTransaction = true;
				InitializeModel();
			}
			// The posted selection is applied once a model exists.
			Model.SelectedMarketplace.SetValueFromSelectionList(ParseGridSelection(grdMarketplaceConfigurationsGridSelection));
			return MarketplaceConfigurationsGridGoToPageInternal(startIdx, endIdx, pageNumber);
		}


		/// <summary>
		/// Sorting arrives by GET with the column id, sort text and current selection, all
		/// forwarded as is to the virtual Internal method.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult MarketplaceConfigurationsGridOrderBy(string columnId, string sort, string grdMarketplaceConfigurationsGridSelection)
		{
			return MarketplaceConfigurationsGridOrderByInternal(columnId, sort, grdMarketplaceConfigurationsGridSelection);
		}

		/// <summary>
		/// The base version ignores its arguments and returns an empty result, so sorting has no
		/// effect unless a derived controller overrides this.
		/// </summary>
		protected virtual ActionResult MarketplaceConfigurationsGridOrderByInternal(string columnId, string sort, string grdMarketplaceConfigurationsGridSelection)
		{
			return new EmptyResult();
		}


		#endregion Grid MarketplaceConfigurationsGrid

		#region Grid TargetCompaniesGrid

		/// <summary>
		/// Same steps as the marketplace grid, but the posted selection goes into SelectedCompany.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult TargetCompaniesGridGoToPage(
			int startIdx, 
			int endIdx, 
			int pageNumber,
			OpportunitiesWidgetConfigurationPerspectiveEnum? currentPerspective,
			OpportunitiesWidgetConfigurationInitActionEnum? currentInitAction,
			string grdTargetCompaniesGridSelection)
		{
			// Same rebuild rule as the marketplace grid: only without model storage and with no
			// model loaded.
			if (!ModelStorageEnabled && Model == null)
			{
				_currentPerspective = currentPerspective;
				_currentInitAction = currentInitAction;
				AvoidCallingInitTransaction = true;
				InitializeModel();
			}
			// As for the marketplace grid, the posted company selection is applied once a model
			// exists.
			Model.SelectedCompany.SetValueFromSelectionList(ParseGridSelection(grdTargetCompaniesGridSelection));
			return TargetCompaniesGridGoToPageInternal(startIdx, endIdx, pageNumber);
		}


		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult TargetCompaniesGridOrderBy(string columnId, string sort, string grdTargetCompaniesGridSelection)
		{
			return TargetCompaniesGridOrderByInternal(columnId, sort, grdTargetCompaniesGridSelection);
		}

		/// <summary>
		/// Returns an empty result unless overridden, as for the marketplace grid.
		/// </summary>
		protected virtual ActionResult TargetCompaniesGridOrderByInternal(string columnId, string sort, string grdTargetCompaniesGridSelection)
		{
			return new EmptyResult();
		}


		#endregion Grid TargetCompaniesGrid

		#region Grid TargetProcedureProfileGrid

		/// <summary>
		/// Same steps again, here writing the selection into SelectedProcedureProfiles.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult TargetProcedureProfileGridGoToPage(
			int startIdx, 
			int endIdx, 
			int pageNumber,
			OpportunitiesWidgetConfigurationPerspectiveEnum? currentPerspective,
			OpportunitiesWidgetConfigurationInitActionEnum? currentInitAction,
			string grdTargetProcedureProfileGridSelection)
		{
			// Same rebuild rule as the other two grids.
			if (!ModelStorageEnabled && Model == null)
			{
				_currentPerspective = currentPerspective;
				_currentInitAction = currentInitAction;
				AvoidCallingInitTransaction = true;
				InitializeModel();
			}
			// As for the other grids, the procedure profile selection is applied once a model
			// exists.
			Model.SelectedProcedureProfiles.SetValueFromSelectionList(ParseGridSelection(grdTargetProcedureProfileGridSelection));
			return TargetProcedureProfileGridGoToPageInternal(startIdx, endIdx, pageNumber);
		}


		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult TargetProcedureProfileGridOrderBy(string columnId, string sort, string grdTargetProcedureProfileGridSelection)
		{
			return TargetProcedureProfileGridOrderByInternal(columnId, sort, grdTargetProcedureProfileGridSelection);
		}

		/// <summary>
		/// Returns an empty result unless overridden, as for the other grids.
		/// </summary>
		protected virtual ActionResult TargetProcedureProfileGridOrderByInternal(string columnId, string sort, string grdTargetProcedureProfileGridSelection)
		{
			return new EmptyResult();
		}


		#endregion Grid TargetProcedureProfileGrid
		#endregion Actions

		#region Init model

		/// <summary>
		/// Does nothing when a GoToPage action has set AvoidCallingInitTransaction, so FillModel
		/// and the page name assignment run only on a normal load.
		/// </summary>
		protected override void InitModelInternal()
		{
			if (!AvoidCallingInitTransaction)
			{
				InitOpportunitiesWidgetConfigurationModelResponseMessage resp;
				// The using block disposes the client as soon as the reply arrives, before the
				// reply is copied into the model.
				using (TenderingServiceClient svc = new TenderingServiceClient())
				{
					// The request carries the current user context; Id and the init action name
					// are added next only for Edit or Detail.
					InitOpportunitiesWidgetConfigurationModelRequestMessage req = new InitOpportunitiesWidgetConfigurationModelRequestMessage(this.CurrentUserContext);
					FillInitModelRequestMessage(req);
					resp = svc.InitOpportunitiesWidgetConfigurationModel(req);
				}
				FillModel(resp);
				// The page name is set after FillModel, so it replaces any page name that
				// FillModel or OnAfterFillModel may have set.
				Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "OpportunitiesWidgetConfiguration"));
			}
		}

		/// <summary>
		/// Each field is copied only when the reply has data; a null field, or an empty list or
		/// selection, leaves the model's current value as it was.
		/// </summary>
		protected virtual void FillModel(InitOpportunitiesWidgetConfigurationModelResponseMessage resp)
		{
			#region Field OpportunityWidgetConfig

			if (resp.OpportunityWidgetConfig != null)
			{
				// The adapter gets the model's current value together with the reply object and
				// its result replaces Value; OriginalValue is then set from it, recording the
				// loaded state.
				Model.OpportunityWidgetConfig.Value = TenderingModelsAdapter.Transform(Model.OpportunityWidgetConfig.Value, resp.OpportunityWidgetConfig);
				Model.OpportunityWidgetConfig.OriginalValue = Model.OpportunityWidgetConfig.Value;
			}

			#endregion

			#region Field MarketplaceList

			if (resp.MarketplaceList != null && resp.MarketplaceList.Count > 0)
			{
				Model.MarketplaceList.Value = AdministrationModelsAdapter.Transform(Model.MarketplaceList.Value, resp.MarketplaceList);
				Model.MarketplaceList.OriginalValue = Model.MarketplaceList.Value;
			}

			#endregion

			#region Field SelectedMarketplace

			if (resp.SelectedMarketplace != null && resp.SelectedMarketplace.Count > 0)
			{
				// A new root node is made and each reply item becomes one StringValueNode child;
				// for items "A" and "B" the root gets two children in that order.
				Model.SelectedMarketplace.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
				Model.SelectedMarketplace.OriginalValue = Model.SelectedMarketplace.Value;
				foreach (var item in resp.SelectedMarketplace.Items)
				{
					Model.SelectedMarketplace.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(item));
				}
			}

			#endregion

			#region Field CompanyList

			if (resp.CompanyList != null && resp.CompanyList.Count > 0)
			{
				Model.CompanyList.Value = CompaniesModelsAdapter.Transform(Model.CompanyList.Value, resp.CompanyList);
				Model.CompanyList.OriginalValue = Model.CompanyList.Value;
			}

			#endregion

			#region Field SelectedCompany

			if (resp.SelectedCompany != null && resp.SelectedCompany.Count > 0)
			{
				// Built the same way as SelectedMarketplace: one string child node per reply item,
				// in reply order.
				Model.SelectedCompany.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
				Model.SelectedCompany.OriginalValue = Model.SelectedCompany.Value;
				foreach (var item in resp.SelectedCompany.Items)
				{
					Model.SelectedCompany.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(item));
				}
			}

			#endregion

			#region Field ProceduresProfilesList

			if (resp.ProceduresProfilesList != null && resp.ProceduresProfilesList.Count > 0)
			{
				Model.ProceduresProfilesList.Value = TenderingModelsAdapter.Transform(Model.ProceduresProfilesList.Value, resp.ProceduresProfilesList);
				Model.ProceduresProfilesList.OriginalValue = Model.ProceduresProfilesList.Value;
			}

			#endregion

			#region Field SelectedProcedureProfiles

			if (resp.SelectedProcedureProfiles != null && resp.SelectedProcedureProfiles.Count > 0)
			{
				// Built the same way as the other two selections, with one child per procedure
				// profile item.
				Model.SelectedProcedureProfiles.Value = new Fenlalio.CommonLibrary.MvcLib.TreeModel.NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>();
				Model.SelectedProcedureProfiles.OriginalValue = Model.SelectedProcedureProfiles.Value;
				foreach (var item in resp.SelectedProcedureProfiles.Items)
				{
					Model.SelectedProcedureProfiles.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode(item));
				}
			}

			#endregion

			// Called only after every field has been copied, so an override sees the fully filled
			// model.
			OnAfterFillModel();
		}

		/// <summary>
		/// Edit sends _editId and Detail sends _detailId, each with the enum name as the action
		/// name; any other init action leaves both request values unset. The two checks compare
		/// against one value, so at most one of them applies.
		/// </summary>
		protected virtual void FillInitModelRequestMessage(InitOpportunitiesWidgetConfigurationModelRequestMessage req)
		{
			if (Model.InitAction == OpportunitiesWidgetConfigurationInitActionEnum.Edit)
			{
				req.Id = _editId;
				req.ControllerInitActionName = OpportunitiesWidgetConfigurationInitActionEnum.Edit.ToString();
			}
			if (Model.InitAction == OpportunitiesWidgetConfigurationInitActionEnum.Detail)
			{
				req.Id = _detailId;
				req.ControllerInitActionName = OpportunitiesWidgetConfigurationInitActionEnum.Detail.ToString();
			}
		}

		#endregion

		#region Views rendering

		/// <summary>
		/// object.Equals boxes the nullable perspective, so a null perspective gives false; the
		/// bool? result is never null here.
		/// </summary>
		private bool? Rendering_IsEditPerspective()
		{
			return object.Equals(Model.CurrentPerspective, OpportunitiesWidgetConfigurationPerspectiveEnum.Edit);
		}

		private ToolBarEditEnum? Rendering_GetToolBarEditSelection()
		{
			return GetToolBarEditSelectedItem();
		}

		/// <summary>
		/// Returns folderLabel wrapped as a string value; folderName does not affect the result.
		/// </summary>
		private static Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> Rendering_GetEditFolderLabel(
			string folderName,
			string folderLabel)
		{
			return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(
				folderLabel);
		}

		/// <summary>
		/// Gives false for a null perspective, as the Edit check does.
		/// </summary>
		private bool? Rendering_IsCreatePerspective()
		{
			return object.Equals(Model.CurrentPerspective, OpportunitiesWidgetConfigurationPerspectiveEnum.Create);
		}

		private ToolBarCreateEnum? Rendering_GetToolBarCreateSelection()
		{
			return GetToolBarCreateSelectedItem();
		}

		/// <summary>
		/// Same wrapping as the edit folder label, returning folderLabel.
		/// </summary>
		private static Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> Rendering_GetCreateFolderLabel(
			string folderName,
			string folderLabel)
		{
			return new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(
				folderLabel);
		}

		/// <summary>
		/// Always returns false, so any view element that depends on it is never shown.
		/// </summary>
		private static bool Rendering_ShowControl()
		{
			return false;
		}

		private Fenlalio.CommonLibrary.MvcLib.Expressions.UrlValueWrapper Rendering_GetPreviousContextUrl()
		{
			return Model.PreviousContextUrl;
		}

		private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode Rendering_GetMultiLanguageSelected()
		{
			return Model.MultiLanguageSelected;
		}

		/// <summary>
		/// One option per language node; it is marked selected only when MultiLanguageSelected has
		/// a value equal to the node's Value, so with nothing selected no option is selected.
		/// </summary>
		private MVCViewOption Rendering_CreateMultiLanguageOption(
			Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode itemMultiLanguageSelect)
		{
			return new MVCViewOption((string)null) {
				Text = itemMultiLanguageSelect,
				Value = itemMultiLanguageSelect,
				Selected = Model.MultiLanguageSelected.HasValue && Model.MultiLanguageSelected.Value.Equals(itemMultiLanguageSelect.Value)
			};
		}

		/// <summary>
		/// Reads through OpportunityWidgetConfig.Value, so that value must be set before this is
		/// called.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.TreeModel.INode Rendering_GetShowSummaryInformation()
		{
			return Model.OpportunityWidgetConfig.Value.ShowSummaryInformation;
		}

		/// <summary>
		/// Returns the check box element held in _chkchkShowSummaryInfoValue.
		/// </summary>
		private Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement Rendering_GetShowSummaryInfoCheckBox()
		{
			return _chkchkShowSummaryInfoValue;
		}
		#endregion
	}
}
