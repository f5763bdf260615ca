/*
 * Handles posted page changes and sort requests for a versions grid on a terms-of-use edit screen,
 * and loads that screen's model from the administration service. When model storage is off and no
 * model exists, the paging action rebuilds the model with AvoidCallingInitTransaction set, so
 * InitModelInternal skips the service call; the paging work itself goes to an overridable internal
 * method. Otherwise InitModelInternal sends a request prepared by FillInitModelRequestMessage, and
 * FillModel copies each present part of the response into the model, setting OriginalValue next to
 * Value.
 */
namespace AlneDex.Mvc.Community.Administration.Controllers.Generated
{
	#region Using Directives
	using System;
	using System.Web;
	using System.Web.Mvc;

	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Extensions;
	using Fenlalio.CommonLibrary.SOA;

	using AlneDex.Mvc.Community.Administration.Controllers;
	using AlneDex.Mvc.Community.Administration.Models;
	
	
	using AlneDex.Services.Community.Contracts.Administration;
	using System.Linq.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using Fenlalio.CommonLibrary.MvcLib.TreeModel;
	#endregion
	
	public abstract partial class TermsOfUseEditControllerGenerated : CommunityControllerBase<TermsOfUseEditModel>
	{
		#region Actions

		/// <summary>
		/// Execute Grid GoToPage
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult VersionsGridGoToPage(int startIdx, int endIdx, int pageNumber, TermsOfUseEditPerspectiveEnum? currentPerspective, TermsOfUseEditInitActionEnum? currentInitAction)
		{
			// The model is rebuilt only when it can't come from storage; the posted perspective
			// and init action are kept in fields before InitializeModel runs.
			if(!ModelStorageEnabled && Model == null)
			{
				_currentPerspective = currentPerspective;
				_currentInitAction = currentInitAction;
				// With this flag set, InitModelInternal skips the service round trip for this
				// rebuild.
				AvoidCallingInitTransaction = true;
				InitializeModel(false);
			}
			return VersionsGridGoToPageInternal(startIdx, endIdx, pageNumber);
		}
		
		/// <summary>
		/// return an "abstract" method that should be specialized in controller for each UI module
		/// </summary>
		protected virtual ActionResult VersionsGridGoToPageInternal(int startIdx, int endIdx, int pageNumber)
		{
			// The base version throws, so paging fails unless a derived controller overrides this
			// method.
			throw new NotImplementedException();
		}

		/// <summary>
		/// Execute Grid OrderBy
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult VersionsGridOrderBy(string columnId, string sort)
		{	
			return VersionsGridOrderByInternal(columnId, sort);
		}
		
		/// <summary>
		/// return an "abstract" method that should be specialized in controller for each UI module
		/// </summary>
		protected virtual ActionResult VersionsGridOrderByInternal(string columnId, string sort)
		{	
			// Without an override, sorting does nothing and returns an empty result.
			return new EmptyResult();
		}
		#endregion		

		#region Init Model

		protected override void InitModelInternal()
		{
			if(!AvoidCallingInitTransaction)
			{
				InitTermsOfUseEditModelResponseMessage resp = null;
				// The client is disposed when the using block ends, before the response is mapped
				// into the model.
				using (AdministrationServiceClient soa = new AdministrationServiceClient())
				{
					InitTermsOfUseEditModelRequestMessage req = new InitTermsOfUseEditModelRequestMessage(CurrentUserContext);
					FillInitModelRequestMessage(req);
					resp = soa.InitTermsOfUseEditModel(req);
				}
				FillModel(resp);
				// The page title is looked up by ScreenCode and the text "Create Terms Of Use",
				// then wrapped for the model.
				Model.CurrentPageName = new StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "Create Terms Of Use"));
			}
		}
		
		protected virtual void FillModel(InitTermsOfUseEditModelResponseMessage resp)
		{
			// Each section is copied only when present; a null section leaves the current model
			// value as it was.
			if(resp.TermsOfUse != null)
			{
				Model.TermsOfUse.Value = AdministrationModelsAdapter.Transform(Model.TermsOfUse.Value, resp.TermsOfUse);
				Model.TermsOfUse.OriginalValue = Model.TermsOfUse.Value;
			}
			// An empty list is treated like a missing one, so zero items never clear the existing
			// target types.
			if(resp.TermsOfUseTargetTypes != null && resp.TermsOfUseTargetTypes.Count > 0)
			{
				Model.TermsOfUseTargetTypes.Value = AdministrationModelsAdapter.Transform(Model.TermsOfUseTargetTypes.Value, resp.TermsOfUseTargetTypes);
				Model.TermsOfUseTargetTypes.OriginalValue = Model.TermsOfUseTargetTypes.Value;
			}
			if(resp.TermsBlockTargetTypes != null && resp.TermsBlockTargetTypes.Count > 0)
			{
				Model.TermsBlockTargetTypes.Value = AdministrationModelsAdapter.Transform(Model.TermsBlockTargetTypes.Value, resp.TermsBlockTargetTypes);
				Model.TermsBlockTargetTypes.OriginalValue = Model.TermsBlockTargetTypes.Value;
			}
			if(resp.SelectedVersions != null && resp.SelectedVersions.Count > 0)
			{
				// A new root node replaces any earlier selection, and each returned id becomes an
				// Int64ValueNode child of it.
				Model.SelectedVersions.Value = new NodeBase<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode>();
				Model.SelectedVersions.OriginalValue = Model.SelectedVersions.Value;
				foreach(long item in resp.SelectedVersions.Items)
				{
					Model.SelectedVersions.Value.AddChildNode(new Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.Int64ValueNode(item));
				}
			}

			// Paging values are copied one by one, so the response can update page number, start
			// and end independently.
			if (resp.PageNumber != null) {
				Model.PageNumber.Value = resp.PageNumber;
				Model.PageNumber.OriginalValue = Model.PageNumber.Value;
			}

			if (resp.StartIndex != null) {
				Model.StartIndex.Value = resp.StartIndex;
				Model.StartIndex.OriginalValue = Model.StartIndex.Value;
			}

			if (resp.EndIndex != null) {
				Model.EndIndex.Value = resp.EndIndex;
				Model.EndIndex.OriginalValue = Model.EndIndex.Value;
			}

			// OnAfterFillModel runs only after every section has been copied.
			OnAfterFillModel();
		}
		
		protected virtual void FillInitModelRequestMessage(InitTermsOfUseEditModelRequestMessage req)
		{
			
			// Only the Update init action is sent to the service by name; for any other value
			// ControllerInitActionName keeps whatever the request constructor gave it.
			if(Model.InitAction == TermsOfUseEditInitActionEnum.Update)
			{
				req.ControllerInitActionName = TermsOfUseEditInitActionEnum.Update.ToString();
			}
		}
		#endregion
		
		
		
		/// <summary>
		/// Names the toolbar buttons this screen can show.
		/// </summary>
		protected enum ToolBarEnum
		{
			Back
			,Save
			,ClosePopUp
		}
	}
}
