#pragma warning disable 1591

using System.Web.Mvc;

namespace AlneDex.CommonBusiness.Mvc.Common.Controllers.Generated
{
	
	///Controller after creation
	///
	///During the controller initialization the page view elements must be initialized
	///
	///To associate any action to any element use the following approach
	///ViewActionsInitializerHelper.AddAction(Model.WinId);
	///
	///WinID > the id (property) of the control being associated with a action
	///
	/// <summary>
	///Class that represents the Generated Controller for the view ObjectContextEdit.
	/// </summary>
	public abstract partial class ObjectContextEditControllerGenerated : AlneDex.CommonBusiness.Mvc.CommonBusinessControllerBase<AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextEditModel>
	{
	
		/// <summary>
		/// Method to get the create hyperlink
		/// </summary>
		protected virtual string GetCreateHyperLink()
		{
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			builder.Append("Common/ObjectContextEdit/Create");
			// The perspective enum is written by name into the query string, for example
			// "?Perspective=Create".
			builder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

			return builder.ToString();
		}
		
		
	
		/// <summary>
		/// Method invoked when the Edit action is called
		/// This method invokes the business processing in case of
		/// it hasn't been disabled by a before property
		/// If the business processing has success the change view method
		/// is invoked. After the method to init the view elements
		/// Are invoked
		/// </summary>
		/// <param name="id">Argument to be processed by the Show action method.</param>
		[System.Web.Mvc.AcceptVerbs(HttpVerbs.Get)]
		public System.Web.Mvc.ActionResult Edit(System.Nullable<System.Int32> id)
		{
			// Model rebuilding and argument binding happen only when model storage is enabled.
			// Otherwise the action runs against whatever Model the base class already holds.
			if(ModelStorageEnabled)
			{
				_editId = id;

				BeforeModelInstanciation();

				// When no perspective has been set, the page opens in
				// ObjectContextManagementPerspective. This is the same default that GetPageId
				// returns when there is no model.
				this.Model = new AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextEditModel(AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextEditInitActionEnum.Edit, ( _currentPerspective != null ? _currentPerspective.Value : AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextEditPerspectiveEnum.ObjectContextManagementPerspective ));

				// The order is fixed. The model must exist before its attributes are initialized,
				// and defaults are applied after the bound id is processed.
				// UpdateCurrentContextUrl comes last so the link reflects the final perspective.
				AfterModelInstanciation();
				InitializeModelAttributes();

				ProcessEditBoundArguments();

				SetModelDefaultValues();

				UpdateCurrentContextUrl();
			}
			System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
			
			// Intermediate fix (AN-48):
			if(this.HasCreditsToPerformAction("ObjectContextEdit.Edit"))
			{
			
				// The before hook can veto the action. If it does, nothing from EditInternal runs
				// and the after hook is skipped.
				if(this.ExecuteBeforeActionMetaAction("Edit"))
				{
					result = this.EditInternal();
					this.ExecuteAfterActionMetaAction("Edit");

					if (this.IsActionSuccesful())
					{
						// Credit is charged only when the before hook passed, the internal action
						// ran, the after hook ran and the action reports success. A before-hook
						// failure or a failed action is never charged.
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ObjectContextEdit.Edit", "ObjectContextEdit", "CommonBusiness");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("Edit");
					// For AJAX calls that fail the credit or hook check, the result stays an
					// EmptyResult and only the message is recorded. Full requests re-render the
					// view so the message can be shown.
					if(!Request.IsAjaxRequest())
					{
						// Init the view elements
						this.InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				// The credit check happens after the model is built. Because of this, the
				// insufficient-credits view still has a populated model to render.
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = View(ViewName, Model);
				}
			}

			
			return result;
		}
		
		
		/// <summary>
		/// Perform the business logic to show the view
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult EditInternal()
		{
			this.InitModel();
			// InitModel may start a redirect. Returning an empty result here avoids rendering a
			// view on top of that redirect.
			if(this.IsRequestBeingRedirected)
				return new System.Web.Mvc.EmptyResult();

			// Subclasses can set AvoidInitializingElements to skip element and action setup. The
			// view is still returned.
			if(!AvoidInitializingElements)
			{
				// Init the view elements
				this.InitializeElements();
				this.InitializeViewActions();
			}
			return View(ViewName, Model);
		}
		
		
		/// <summary>
		/// Process the various ids passed as argument of the Edit action
		/// </summary>
		protected virtual void ProcessEditBoundArguments()
		{
		}
		
		
	
		/// <summary>
		/// Method to get the edit hyperlink
		/// </summary>
		protected virtual string GetEditHyperLink()
		{
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			builder.Append("Common/ObjectContextEdit/Edit");
			builder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

			return builder.ToString();
		}
		
		protected override string GetHyperLink()
		{
			string link = null;
			if (Model != null)
			{
				// The link follows InitAction, not the perspective. Any InitAction other than
				// Create or Edit, or a null Model, yields a null link.
				if (Model.InitAction == AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextEditInitActionEnum.Create)
				{
					link = GetCreateHyperLink();
				}
				else
				{
					if (Model.InitAction == AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextEditInitActionEnum.Edit)
					{
						link = GetEditHyperLink();
					}
				}
			}
			return link;
		}
		
			/// <summary>
			/// Each perspective maps to a fixed page id. With no model the id falls back to the
			/// management page. A perspective outside the three listed gives null.
			/// </summary>
			protected override string GetPageId()
			{
				string pageId = null;
				if (this.Model != null)
				{
					if (this.Model.CurrentPerspective == AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextEditPerspectiveEnum.ObjectContextManagementPerspective)
					{
							pageId = "66000273";
					}
					else if (this.Model.CurrentPerspective == AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextEditPerspectiveEnum.Create)
					{
							pageId = "66000282";
					}
					else if (this.Model.CurrentPerspective == AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextEditPerspectiveEnum.Edit)
					{
							pageId = "66000291";
					}
				}
				else
					pageId = "66000273";
				return pageId;
			}
			
			/// <summary>
			/// The package id is the page id with a "common." prefix. Unlike GetPageId, a null
			/// Model gives null here rather than the management package.
			/// </summary>
			protected override string GetPackageId()
			{
				string packageId = null;
				if (this.Model != null)
				{
					if (this.Model.CurrentPerspective == AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextEditPerspectiveEnum.ObjectContextManagementPerspective)
					{
						packageId = "common.66000273";
					}
					else if (this.Model.CurrentPerspective == AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextEditPerspectiveEnum.Create)
					{
						packageId = "common.66000282";
					}
					else if (this.Model.CurrentPerspective == AlneDex.CommonBusiness.Mvc.Common.Models.ObjectContextEditPerspectiveEnum.Edit)
					{
						packageId = "common.66000291";
					}
				}
				return packageId;
			}
			
	
		/// <summary>
		/// Method invoked when the RefreshAttributesGrid action is called
		/// This method invokes the business processing in case of
		/// it hasn't been disabled by a before property
		/// If the business processing has success the change view method
		/// is invoked. After the method to init the view elements
		/// Are invoked
		/// </summary>
		[System.Web.Mvc.AcceptVerbs(HttpVerbs.Get)]
		public System.Web.Mvc.ActionResult RefreshAttributesGrid()
		{
			System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
			
			// Intermediate fix (AN-48):
			if(this.HasCreditsToPerformAction("ObjectContextEdit.RefreshAttributesGrid"))
			{
			
				if(this.ExecuteBeforeActionMetaAction("RefreshAttributesGrid"))
				{
					// The grid is re-rendered with no service call, showing the model as it
					// currently stands.
					result = this.RefreshAttributesGridInternal();
					this.ExecuteAfterActionMetaAction("RefreshAttributesGrid");

					if (this.IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ObjectContextEdit.RefreshAttributesGrid", "ObjectContextEdit", "CommonBusiness");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("RefreshAttributesGrid");
					if(!Request.IsAjaxRequest())
					{
						// Init the view elements
						this.InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = View(ViewName, Model);
				}
			}

			
			return result;
		}
		
		
		/// <summary>
		/// Perform the business logic to show the view
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult RefreshAttributesGridInternal()
		{
			// Init the view elements
			this.InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}
		
		
	
		/// <summary>
		/// Method invoked when the RemoveAttribute action is called
		/// This method invokes the business processing in case of
		/// it hasn't been disabled by a before property
		/// If the business processing has success the change view method
		/// is invoked. After the method to init the view elements
		/// Are invoked
		/// </summary>
		[System.Web.Mvc.AcceptVerbs(HttpVerbs.Post)]
		public System.Web.Mvc.ActionResult RemoveAttribute(string grdGridFieldsSelection)
		{
			if(ModelStorageEnabled)
			{
				// The posted grid selection replaces the model's selected fields before the credit
				// and hook checks. The hooks and RemoveAttributeInternal therefore see the chosen
				// attributes.
				ProcessRemoveAttributeSelectionArguments(grdGridFieldsSelection);

				UpdateCurrentContextUrl();
			}
			System.Web.Mvc.ActionResult result = new System.Web.Mvc.EmptyResult();
			
			// Intermediate fix (AN-48):
			if(this.HasCreditsToPerformAction("ObjectContextEdit.RemoveAttribute"))
			{
			
				if(this.ExecuteBeforeActionMetaAction("RemoveAttribute"))
				{
					result = this.RemoveAttributeInternal();
					this.ExecuteAfterActionMetaAction("RemoveAttribute");

					if (this.IsActionSuccesful())
					{
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, ScreenCode + ".ObjectContextEdit.RemoveAttribute", "ObjectContextEdit", "CommonBusiness");
					}
				}
				else
				{
					AddExecuteBeforeActionFailedMessage("RemoveAttribute");
					if(!Request.IsAjaxRequest())
					{
						// Init the view elements
						this.InitializeElements();
						result = View(ViewName, Model);
					}
				}
			}
			else
			{
				AddCreditsInsufficientMessage();
				if(!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = View(ViewName, Model);
				}
			}

			
			return result;
		}
		
		
		/// <summary>
		/// Perform the business logic to show the view
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult RemoveAttributeInternal()
		{
			// Init the view elements
			this.InitializeElements();
			this.InitializeViewActions();
			return View(ViewName, Model);
		}
		
		
		/// <summary>
		/// Process the various ids passed as argument of the RemoveAttributeSelection action
		/// </summary>
		protected virtual void ProcessRemoveAttributeSelectionArguments(string grdGridFieldsSelection)
		{
			// The raw selection string is converted by ParseGridSelection. Its empty or null
			// handling is whatever that method defines.
			Model.SelectedFieldsList.SetValueFromSelectionList(ParseGridSelection(grdGridFieldsSelection));
		}
		
		
	
		/// <summary>
		/// Method invoked when the GridFieldsOrderBy action is called
		/// This method invokes the business processing in case of
		/// it hasn't been disabled by a before property
		/// If the business processing has success the change view method
		/// is invoked. After the method to init the view elements
		/// Are invoked
		/// </summary>
		[System.Web.Mvc.AcceptVerbs(HttpVerbs.Get)]
		public System.Web.Mvc.ActionResult GridFieldsOrderBy(string columnId, string sort, string grdGridFieldsSelection)
		{
			// The sort actions skip the credit, hook and model-storage steps that the other
			// actions perform. By default they return an empty result.
			return GridFieldsOrderByInternal(columnId, sort,grdGridFieldsSelection);
			
		}
		
		
		/// <summary>
		/// Perform the business logic to show the view
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult GridFieldsOrderByInternal(string columnId, string sort, string grdGridFieldsSelection)
		{
			return new EmptyResult();
		}
		
	
		/// <summary>
		/// Method invoked when the GridPageIdsOrderBy action is called
		/// This method invokes the business processing in case of
		/// it hasn't been disabled by a before property
		/// If the business processing has success the change view method
		/// is invoked. After the method to init the view elements
		/// Are invoked
		/// </summary>
		[System.Web.Mvc.AcceptVerbs(HttpVerbs.Get)]
		public System.Web.Mvc.ActionResult GridPageIdsOrderBy(string columnId, string sort)
		{
			return GridPageIdsOrderByInternal(columnId, sort);
			
		}
		
		
		/// <summary>
		/// Perform the business logic to show the view
		/// </summary>
		protected virtual System.Web.Mvc.ActionResult GridPageIdsOrderByInternal(string columnId, string sort)
		{
			return new EmptyResult();
		}
		
		/// <summary>
		/// Method to consume Init Model Service when AvoidCallingInitTransaction
		/// is false.
		/// </summary>
		protected override void InitModelInternal()
		{
			// When AvoidCallingInitTransaction is set, no service call is made and the model keeps
			// only its constructor and default values.
			if(!AvoidCallingInitTransaction)
			{
				AlneDex.CommonBusiness.Services.Contracts.Common.InitObjectContextEditModelResponseMessage serviceResult = null;
				// The service client is disposed before FillModel runs, so FillModel must use only
				// the response and not the channel. If the call throws, serviceResult is never
				// used.
				using(AlneDex.CommonBusiness.Services.Contracts.Common.CommonServiceClient serviceClient = new AlneDex.CommonBusiness.Services.Contracts.Common.CommonServiceClient())
				{
					AlneDex.CommonBusiness.Services.Contracts.Common.InitObjectContextEditModelRequestMessage message = new AlneDex.CommonBusiness.Services.Contracts.Common.InitObjectContextEditModelRequestMessage(CurrentUserContext);
					// Subclasses add request fields here, after the message has been created with
					// the current user context.
					FillInitModelRequestMessage(message);
					serviceResult = serviceClient.InitObjectContextEditModel(message);

				}
				FillModel(serviceResult);
				// The page name is set after FillModel so that a name coming from the service
				// response is overwritten by the screen label.
				Model.CurrentPageName = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(GetScreenLabelSentenceValue(ScreenCode, "ObjectContextEdit"));
			}
			
		}
	}
}

#pragma warning restore 1591
