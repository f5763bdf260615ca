#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	
	
	/// <summary>
	/// Controller class for the ASP.NET MVC application.
	/// </summary>
	public abstract partial class NegotiationRequestEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationRequestEditModel>
	{
		#region Action mdethods
		
		/// <summary>
		/// Standard ASP.NET MVC Action mdethod for action SaveViewModel.
		/// </summary>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get | System.Web.Mvc.HttpVerbs.Post)]
		[NegotiationRequestEditSaveViewModelAuthorizationAttribute]
		public System.Web.Mvc.ActionResult SaveViewModel(string viewModelsDataJSONStringBusinessItemValues, string viewModelsDataJSONPricelistLineValues)
		{
			
			// Both JSON arguments are stored on the controller before any credit or pre-action
			// check, so they are held even when the action is later refused.
			this._saveViewModelViewModelsDataJSONStringBusinessItemValues = viewModelsDataJSONStringBusinessItemValues;
			this._saveViewModelViewModelsDataJSONPricelistLineValues = viewModelsDataJSONPricelistLineValues;
			// Bound arguments are processed and the context URL updated only when model storage is
			// enabled; otherwise the action runs on the model as already loaded.
			if (this.ModelStorageEnabled)
			{
				this.ProcessSaveViewModelBoundArguments();
				
				this.UpdateCurrentContextUrl();
			}
			System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
			// The credit check comes before the pre-action rule, so a user without credits never
			// reaches ExecuteBeforeActionMetaAction, and no failure message is added for it.
			if (this.HasCreditsToPerformAction("NegotiationRequestEdit.SaveViewModel"))
			{
				if (this.ExecuteBeforeActionMetaAction("SaveViewModel"))
				{
					result = this.SaveViewModelInternal();
					
					this.ExecuteAfterActionMetaAction("SaveViewModel");
					// Credits are charged only after the after-action rule has run and the action
					// reports success; a failed save consumes no credit.
					if (this.IsActionSuccesful())
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".NegotiationRequestEdit.SaveViewModel", "NegotiationRequestEdit", "BusinessLine");
				}
				else
				{
					// The before-action rule failed, so SaveViewModelInternal and the after-action
					// rule are both skipped.
					this.AddExecuteBeforeActionFailedMessage("SaveViewModel");
					// Ajax callers get an EmptyResult carrying only the added message, while full
					// page requests re-render the screen with the current model.
					if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(this.Request))
					{
						this.InitializeElements();
						result = this.View(this.ViewName, this.Model);
					}
				}			
			}
			else
			{
				// Without credits, nothing from the action body runs; only the message and, for
				// non-Ajax requests, a re-render follow.
				this.AddCreditsInsufficientMessage();
				if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(this.Request))
				{
					this.InitializeElements();
					result = this.View(this.ViewName, this.Model);
				}
			}
			return result;
		}
		
		
		/// <summary>
		/// Action mdethod invoked from the SaveViewModel action and containing the region for custom code execution.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult SaveViewModelInternal()
		{
			
			// Elements must be initialized before the view is built, since the view reads them
			// from the model.
			this.InitializeElements();
			this.InitializeViewActions();	
			
			return this.View(this.ViewName, this.Model);
		}		
		
		/// <summary>
		/// Action mdethod invoked from the SaveViewModel action to process the bound arguments.
		/// </summary>
		protected virtual void ProcessSaveViewModelBoundArguments()
		{
		}
		
		
		/// <summary>
		/// Standard ASP.NET MVC Action mdethod for action RemoveRounds.
		/// </summary>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Post)]
		public System.Web.Mvc.ActionResult RemoveRounds(string grdRoundsGridSelection)
		{
			
			if (this.ModelStorageEnabled)
			{
				// The grid selection is applied to the model only when model storage is enabled,
				// so RemoveRoundsInternal sees the selected rounds only in that case.
				this.ProcessRemoveRoundsSelectionArguments(grdRoundsGridSelection);
				
				this.UpdateCurrentContextUrl();
			}
			System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
			if (this.HasCreditsToPerformAction("NegotiationRequestEdit.RemoveRounds"))
			{
				// Same order as SaveViewModel: credits, then the pre-action rule, then the body,
				// then the after-action rule and credit charge.
				if (this.ExecuteBeforeActionMetaAction("RemoveRounds"))
				{
					result = this.RemoveRoundsInternal();
					
					this.ExecuteAfterActionMetaAction("RemoveRounds");
					if (this.IsActionSuccesful())
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".NegotiationRequestEdit.RemoveRounds", "NegotiationRequestEdit", "BusinessLine");
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("RemoveRounds");
					if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(this.Request))
					{
						this.InitializeElements();
						result = this.View(this.ViewName, this.Model);
					}
				}			
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!System.Web.Mvc.AjaxRequestExtensions.IsAjaxRequest(this.Request))
				{
					this.InitializeElements();
					result = this.View(this.ViewName, this.Model);
				}
			}
			return result;
		}
		
		
		/// <summary>
		/// Action mdethod invoked from the RemoveRounds action and containing the region for custom code execution.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult RemoveRoundsInternal()
		{
			
			this.InitializeElements();
			this.InitializeViewActions();	
			
			return this.View(this.ViewName, this.Model);
		}		
		
		/// <summary>
		/// Action mdethod invoked before the query for the grid data is executed.
		/// The selection parameters are processed in this mdethod. 
		/// </summary>
		protected virtual void ProcessRemoveRoundsSelectionArguments(string grdRoundsGridSelection)
		{
			// The selection string replaces the current RoundsSelection value rather than adding
			// to it.
			this.Model.RoundsSelection.SetValueFromSelectionList(ParseGridSelection(grdRoundsGridSelection));
		}
		
		
		/// <summary>
		/// Standard ASP.NET MVC Action mdethod for action RoundsGridOrderBy.
		/// </summary>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
		
		
		public System.Web.Mvc.ActionResult RoundsGridOrderBy(string columnId, string sort, string grdRoundsGridSelection)
		{
			// Sorting skips the credit and pre-action checks that SaveViewModel and RemoveRounds
			// perform.
			return this.RoundsGridOrderByInternal(columnId, sort, grdRoundsGridSelection);
		}
		
		
		/// <summary>
		/// Action mdethod invoked from the RoundsGridOrderBy action and containing the region for custom code execution.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult RoundsGridOrderByInternal(string columnId, string sort, string grdRoundsGridSelection)
		{
			// Returns an empty result unless a derived class overrides it; the same holds for the
			// other OrderBy actions.
			return new System.Web.Mvc.EmptyResult();
		}		
		
		/// <summary>
		/// Standard ASP.NET MVC Action mdethod for action ReplyLotsGridOrderBy.
		/// </summary>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
		
		
		
		public System.Web.Mvc.ActionResult ReplyLotsGridOrderBy(string columnId, string sort)
		{
			return this.ReplyLotsGridOrderByInternal(columnId, sort);
		}
		
		
		/// <summary>
		/// Action mdethod invoked from the ReplyLotsGridOrderBy action and containing the region for custom code execution.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult ReplyLotsGridOrderByInternal(string columnId, string sort)
		{
			return new System.Web.Mvc.EmptyResult();
		}		
		
		/// <summary>
		/// Standard ASP.NET MVC Action mdethod for action InvitationGridOrderBy.
		/// </summary>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
		
		
		
		public System.Web.Mvc.ActionResult InvitationGridOrderBy(string columnId, string sort)
		{
			return this.InvitationGridOrderByInternal(columnId, sort);
		}
		
		
		/// <summary>
		/// Action mdethod invoked from the InvitationGridOrderBy action and containing the region for custom code execution.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult InvitationGridOrderByInternal(string columnId, string sort)
		{
			return new System.Web.Mvc.EmptyResult();
		}		
		
		/// <summary>
		/// Standard ASP.NET MVC Action mdethod for action GridPartyOrderingOrderBy.
		/// </summary>
		[System.Web.Mvc.AcceptVerbs(System.Web.Mvc.HttpVerbs.Get)]
		
		
		
		public System.Web.Mvc.ActionResult GridPartyOrderingOrderBy(string columnId, string sort)
		{
			return this.GridPartyOrderingOrderByInternal(columnId, sort);
		}
		
		
		/// <summary>
		/// Action mdethod invoked from the GridPartyOrderingOrderBy action and containing the region for custom code execution.
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult GridPartyOrderingOrderByInternal(string columnId, string sort)
		{
			return new System.Web.Mvc.EmptyResult();
		}		
		
		#endregion

		protected override void InitModelInternal()
		{
			// When AvoidCallingInitTransaction is set, no service call is made and the model keeps
			// whatever it already holds, including the page name.
			if (!this.AvoidCallingInitTransaction)
			{
				
				AlneDex.BLTemplate.Services.Contracts.Tendering.InitNegotiationRequestEditModelResponseMessage response = null;
				// The service client is disposed on leaving the block; the response is used
				// afterwards, once the client is closed.
				using (var client = new AlneDex.BLTemplate.Services.Contracts.Tendering.TenderingServiceClient())
				{
					var request = new AlneDex.BLTemplate.Services.Contracts.Tendering.InitNegotiationRequestEditModelRequestMessage(this.CurrentUserContext);
					// The request is filled after construction with the user context, so any
					// values set here are added to that context.
					FillInitModelRequestMessage(request);
					response = client.InitNegotiationRequestEditModel(request);
				}
				this.FillModel(response);		
				
				// The page name is set after FillModel so that the response cannot overwrite it.
				this.Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(this.ScreenCode, "Negotiation Request"));
			}
		}
	}
}
#pragma warning restore 1591
