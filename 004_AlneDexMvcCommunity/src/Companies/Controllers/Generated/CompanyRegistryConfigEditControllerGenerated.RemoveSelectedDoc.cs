/*
 * Serves one company-registry configuration edit screen: form posts that remove a document, remove
 * a field group or switch language, GET entry points that open the screen to create, update or
 * view a configuration, and two popup-return actions. Every public action runs the same pipeline:
 * prepare the model, check credits, run the before meta-action, call a virtual Internal method,
 * run the after meta-action, and charge credits only if the action succeeded. Values taken from
 * the request are stored in private fields before the Internal method runs, so overrides can read
 * them. The hyperlink, page id and package id are chosen from the model's InitAction or
 * CurrentPerspective.
 */
using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using AlneDex.Mvc.Community.Companies.Controllers;
using AlneDex.Mvc.Community.Companies.Models;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Util;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using TreeModel = Fenlalio.CommonLibrary.MvcLib.TreeModel;

namespace AlneDex.Mvc.Community.Companies.Controllers.Generated
{
	public abstract partial class CompanyRegistryConfigEditControllerGenerated : CommunityControllerBase<CompanyRegistryConfigEditModel>
	{
	


	


		public ActionResult RemoveSelectedDoc(FormCollection frmData)
		{
			// A model is created here only when storage is disabled and none exists yet. With
			// storage enabled, the current Model is used as it is.
			if (!this.ModelStorageEnabled && Model == null)
				this.InitializeModel();
			var __result = default(ActionResult);
			// Form values are copied into the model before anything else reads it, so the Internal
			// method and the meta-actions see the posted state.
			UpdateValueNodes(frmData);
			// Convert.ToInt64 returns 0 when the form has no docId key. It throws FormatException
			// for non-numeric text and OverflowException for values outside the long range. The
			// result is kept in a field for RemoveSelectedDocInternal or its overrides.
			_removeSelectedDocDocId = Convert.ToInt64(Request.Form["docId"]);
			MainFormUpdateReferenceDataVersionNorm();
			// EmptyResult is the fallback result. It is what an AJAX request gets back when the
			// credit check or the before meta-action fails.
			__result = new EmptyResult();
			// The credit key is the screen name plus the action name. The charge key below adds a
			// ScreenCode prefix, so the two keys differ.
			if (this.HasCreditsToPerformAction("CompanyRegistryConfigEdit.RemoveSelectedDoc"))
			{
				if (true == this.ExecuteBeforeActionMetaAction("RemoveSelectedDoc"))
				{
					__result = RemoveSelectedDocInternal(frmData);
					// The after meta-action runs whenever the Internal method returned, whether or
					// not the action succeeded, and always before credits are charged.
					this.ExecuteAfterActionMetaAction("RemoveSelectedDoc");

					// Credits are charged only when the action reports success, so a failed
					// removal costs nothing.
					if (IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyRegistryConfigEdit.RemoveSelectedDoc", "CompanyRegistryConfigEdit", "Community");
				}
				else
				{
					// A failure message is recorded in every case. Only a full-page request
					// re-renders the view to show it.
					this.AddExecuteBeforeActionFailedMessage("RemoveSelectedDoc");

					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						__result = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					__result = View(this.ViewName, Model);
				}
			}
			
			return __result;
		}

		/// <summary>
		/// By default this only rebuilds the page elements and re-renders the view. An override
		/// that reads the stored document id must do the actual removal.
		/// </summary>
		protected virtual ActionResult RemoveSelectedDocInternal(FormCollection frmData)
		{
			this.InitializeElements();
			return View(this.ViewName, Model);
		}


		public ActionResult RemoveFieldGroup(FormCollection frmData)
		{
			if (!this.ModelStorageEnabled && Model == null)
				this.InitializeModel();
			var __result = default(ActionResult);
			UpdateValueNodes(frmData);
			// The posted field is named "id", not "docId". A missing key yields 0, and bad text
			// throws exactly as it does in RemoveSelectedDoc.
			_removeFieldGroupId = Convert.ToInt64(Request.Form["id"]);
			MainFormUpdateReferenceDataVersionNorm();
			__result = new EmptyResult();
			if (this.HasCreditsToPerformAction("CompanyRegistryConfigEdit.RemoveFieldGroup"))
			{
				if (true == this.ExecuteBeforeActionMetaAction("RemoveFieldGroup"))
				{
					__result = RemoveFieldGroupInternal(frmData);
					this.ExecuteAfterActionMetaAction("RemoveFieldGroup");

					if (IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyRegistryConfigEdit.RemoveFieldGroup", "CompanyRegistryConfigEdit", "Community");
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("RemoveFieldGroup");

					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						__result = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					__result = View(this.ViewName, Model);
				}
			}
			
			return __result;
		}

		/// <summary>
		/// By default this only re-renders the view. The field group id stored in the field is not
		/// used here.
		/// </summary>
		protected virtual ActionResult RemoveFieldGroupInternal(FormCollection frmData)
		{
			this.InitializeElements();
			return View(this.ViewName, Model);
		}


		/// <summary>
		/// Runs the same pipeline as the removal actions, but it reads no id from the request.
		/// </summary>
		public ActionResult MultiLanguageChange(FormCollection frmData)
		{
			if (!this.ModelStorageEnabled && Model == null)
				this.InitializeModel();
			var __result = default(ActionResult);
			UpdateValueNodes(frmData);
			MainFormUpdateReferenceDataVersionNorm();
			__result = new EmptyResult();
			if (this.HasCreditsToPerformAction("CompanyRegistryConfigEdit.MultiLanguageChange"))
			{
				if (true == this.ExecuteBeforeActionMetaAction("MultiLanguageChange"))
				{
					__result = MultiLanguageChangeInternal(frmData);
					this.ExecuteAfterActionMetaAction("MultiLanguageChange");

					if (IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyRegistryConfigEdit.MultiLanguageChange", "CompanyRegistryConfigEdit", "Community");
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("MultiLanguageChange");

					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						__result = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					__result = View(this.ViewName, Model);
				}
			}
			
			return __result;
		}

		protected virtual ActionResult MultiLanguageChangeInternal(FormCollection frmData)
		{
			// Applies the culture chosen in the bound form value to the model. It reads
			// MultiLanguageSelected.Value, so that value must already be set by UpdateValueNodes.
			Model.UpdateMultiLanguageDesiredCulture(Model.MultiLanguageSelected.Value);
			// EmptyResult means a successful language change never re-renders the view, even on a
			// full-page request.
			return new EmptyResult();
		}

		/// <summary>
		/// A virtual hook with no body here. Calling the base version has no effect.
		/// </summary>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
		
		}
	
		/// <summary>
		/// The body is empty in this class, so the calls in the form-post actions change nothing as
		/// shown.
		/// </summary>
		private void MainFormUpdateReferenceDataVersionNorm()
		{
		
		}

		private void MainFormExtensibleAttributesUpdate()
		{
		
		}

		/// <summary>
		/// Builds a model from whatever init action and perspective are currently held in the
		/// fields.
		/// </summary>
		protected override CompanyRegistryConfigEditModel CreateModel()
		{
			return new CompanyRegistryConfigEditModel(_currentInitAction, _currentPerspective);
		}

				    
				    [AcceptVerbs(HttpVerbs.Get)]
				    public ActionResult Create()
				{
					// With storage enabled, a fresh model replaces any existing one. The
					// perspective falls back to Create when none is set. Unlike Update and View,
					// the context URL is not updated here.
					if (this.ModelStorageEnabled)
					{
						BeforeModelInstanciation();
						Model = new CompanyRegistryConfigEditModel(CompanyRegistryConfigEditInitActionEnum.Create, (_currentPerspective != null ? _currentPerspective : CompanyRegistryConfigEditPerspectiveEnum.Create));
						AfterModelInstanciation();

						// Attributes are initialized before the default values are applied,
						// because the defaults are set on an initialized model.
						this.InitializeModelAttributes();
						this.SetModelDefaultValues();
					}

					var __result = default(ActionResult);
					__result = new EmptyResult();
					if (this.HasCreditsToPerformAction("CompanyRegistryConfigEdit.Create"))
					{
						if (true == this.ExecuteBeforeActionMetaAction("Create"))
						{
							__result = CreateInternal();
							this.ExecuteAfterActionMetaAction("Create");

							if (IsActionSuccesful())
								CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyRegistryConfigEdit.Create", "CompanyRegistryConfigEdit", "Community");
						}
						else
						{
							this.AddExecuteBeforeActionFailedMessage("Create");

							if (!Request.IsAjaxRequest())
							{
								this.InitializeElements();
								__result = View(this.ViewName, Model);
							}
						}
					}
					else
					{
						this.AddCreditsInsufficientMessage();
						if (!Request.IsAjaxRequest())
						{
							this.InitializeElements();
							__result = View(this.ViewName, Model);
						}
					}

					return __result;
				}

				protected virtual ActionResult CreateInternal()
				{
					// InitModel may start a redirect. In that case no view is produced and the
					// redirect response stands.
					InitModel();

					if (IsRequestBeingRedirected)
						return new EmptyResult();

					// The AvoidInitializingElements flag skips building the elements and view
					// actions but still renders the view.
					if (!AvoidInitializingElements)
					{
						this.InitializeElements();
						this.InitializeViewActions();
					}

					return View(this.ViewName, Model);
				}
		
		protected virtual string GetCreateHyperLink()
		{
			// Produces for example "Companies/CompanyRegistryConfigEdit/Create?Perspective="
			// followed by the model's current perspective. No id is added.
			var __builder = new StringBuilder("Companies/CompanyRegistryConfigEdit/Create");

			__builder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);

			return __builder.ToString();
		}
    
			    
			    [AcceptVerbs(HttpVerbs.Get)]
			    public ActionResult Update(long? id)
			{
				// The id is stored before the model is built, so ProcessUpdateBoundArguments can
				// copy it in. A missing id stays null.
				_updateId = id;
				if (this.ModelStorageEnabled)
				{
					BeforeModelInstanciation();
					Model = new CompanyRegistryConfigEditModel(CompanyRegistryConfigEditInitActionEnum.Update, (_currentPerspective != null ? _currentPerspective : CompanyRegistryConfigEditPerspectiveEnum.Update));
					AfterModelInstanciation();

					this.InitializeModelAttributes();
					// Bound arguments are applied after attribute initialization and before the
					// defaults, so defaults are set after the id has been placed on the model.
					ProcessUpdateBoundArguments();
					this.SetModelDefaultValues();
					this.UpdateCurrentContextUrl();
				}

				var __result = default(ActionResult);
				__result = new EmptyResult();
				if (this.HasCreditsToPerformAction("CompanyRegistryConfigEdit.Update"))
				{
					if (true == this.ExecuteBeforeActionMetaAction("Update"))
					{
						__result = UpdateInternal();
						this.ExecuteAfterActionMetaAction("Update");

						if (IsActionSuccesful())
							CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyRegistryConfigEdit.Update", "CompanyRegistryConfigEdit", "Community");
					}
					else
					{
						this.AddExecuteBeforeActionFailedMessage("Update");

						if (!Request.IsAjaxRequest())
						{
							this.InitializeElements();
							__result = View(this.ViewName, Model);
						}
					}
				}
				else
				{
					this.AddCreditsInsufficientMessage();
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						__result = View(this.ViewName, Model);
					}
				}

				return __result;
			}

			protected virtual ActionResult UpdateInternal()
			{
				InitModel();

				if (IsRequestBeingRedirected)
					return new EmptyResult();

				if (!AvoidInitializingElements)
				{
					this.InitializeElements();
					this.InitializeViewActions();
				}

				return View(this.ViewName, Model);
			}

			/// <summary>
			/// Copies the nullable route id into the configuration's Id node. This requires
			/// Model.Config to hold a value.
			/// </summary>
			protected virtual void ProcessUpdateBoundArguments()
			{
				Model.Config.Value.Id.Value = _updateId;
			}
		
		protected virtual string GetUpdateHyperLink()
		{
			var __builder = new StringBuilder("Companies/CompanyRegistryConfigEdit/Update");

			__builder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			// __hasParams is always false at this point, so the ternary appends '&'. That is the
			// correct joiner because Perspective already opened the query string.
			bool __hasParams = false;
			// The Id part is added only when both the configuration and its Id are present.
			// Otherwise the link carries only the perspective.
			if (Model.Config.HasValue && Model.Config.Value.Id.HasValue)
			{
				__builder.Append(__hasParams ? '?' : '&');
				__builder.AppendFormat("Id={0}", Model.Config.Value.Id); 
				__hasParams = false;
			}
			return __builder.ToString();
		}
    
			    
			    /// <summary>
			    /// This action is named View, but the View(this.ViewName, Model) calls inside it
			    /// still bind to the base Controller's overload that takes a string and an object,
			    /// not to this action.
			    /// </summary>
			    [AcceptVerbs(HttpVerbs.Get)]
			    public ActionResult View(long? id)
			{
				// The id is kept for ProcessViewBoundArguments. The model is built with the View
				// init action, and the perspective falls back to View when none is set.
				_viewId = id;
				if (this.ModelStorageEnabled)
				{
					BeforeModelInstanciation();
					Model = new CompanyRegistryConfigEditModel(CompanyRegistryConfigEditInitActionEnum.View, (_currentPerspective != null ? _currentPerspective : CompanyRegistryConfigEditPerspectiveEnum.View));
					AfterModelInstanciation();

					this.InitializeModelAttributes();
					ProcessViewBoundArguments();
					this.SetModelDefaultValues();
					this.UpdateCurrentContextUrl();
				}

				var __result = default(ActionResult);
				__result = new EmptyResult();
				if (this.HasCreditsToPerformAction("CompanyRegistryConfigEdit.View"))
				{
					if (true == this.ExecuteBeforeActionMetaAction("View"))
					{
						__result = ViewInternal();
						this.ExecuteAfterActionMetaAction("View");

						if (IsActionSuccesful())
							CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyRegistryConfigEdit.View", "CompanyRegistryConfigEdit", "Community");
					}
					else
					{
						this.AddExecuteBeforeActionFailedMessage("View");

						if (!Request.IsAjaxRequest())
						{
							this.InitializeElements();
							__result = View(this.ViewName, Model);
						}
					}
				}
				else
				{
					this.AddCreditsInsufficientMessage();
					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						__result = View(this.ViewName, Model);
					}
				}

				return __result;
			}

			protected virtual ActionResult ViewInternal()
			{
				InitModel();

				if (IsRequestBeingRedirected)
					return new EmptyResult();

				if (!AvoidInitializingElements)
				{
					this.InitializeElements();
					this.InitializeViewActions();
				}

				return View(this.ViewName, Model);
			}

			/// <summary>
			/// Copies the route id into the configuration's Id node in the same way as the Update
			/// path.
			/// </summary>
			protected virtual void ProcessViewBoundArguments()
			{
				Model.Config.Value.Id.Value = _viewId;
			}
		
		protected virtual string GetViewHyperLink()
		{
			var __builder = new StringBuilder("Companies/CompanyRegistryConfigEdit/View");

			__builder.AppendFormat("?{0}={1}", "Perspective", Model.CurrentPerspective);
			bool __hasParams = false;
			// For a model with a configuration id, this gives
			// "Companies/CompanyRegistryConfigEdit/View?Perspective=" plus the perspective,
			// followed by "&Id=" and the formatted Id node.
			if (Model.Config.HasValue && Model.Config.Value.Id.HasValue)
			{
				__builder.Append(__hasParams ? '?' : '&');
				__builder.AppendFormat("Id={0}", Model.Config.Value.Id); 
				__hasParams = false;
			}
			return __builder.ToString();
		}
    
		/// <summary>
		/// Selects a link builder from the model's InitAction. It returns null when there is no
		/// model or when the action is none of Create, Update or View.
		/// </summary>
		protected override string GetHyperLink()
		{
			string __hyperLink = null;
			if (Model != null)
			{
				if (Model.InitAction == CompanyRegistryConfigEditInitActionEnum.Create)
				{
					__hyperLink = GetCreateHyperLink();
				}
				else if (Model.InitAction == CompanyRegistryConfigEditInitActionEnum.Update)
				{
					__hyperLink = GetUpdateHyperLink();
				}
				else if (Model.InitAction == CompanyRegistryConfigEditInitActionEnum.View)
				{
					__hyperLink = GetViewHyperLink();
				}
			}

			return __hyperLink;
		}
	
		/// <summary>
		/// Maps each perspective to a fixed page id. With no model it falls back to the Default
		/// perspective's id. A model whose perspective matches none of the four cases gives null.
		/// </summary>
		protected override string GetPageId()
		{
			string __pageId = null;
			
			if (Model != null)
			{
				if (Model.CurrentPerspective == CompanyRegistryConfigEditPerspectiveEnum.Default)
				{
					__pageId = "12002357";
				}
				else if (Model.CurrentPerspective == CompanyRegistryConfigEditPerspectiveEnum.Create)
				{
					__pageId = "12002366";
				}
				else if (Model.CurrentPerspective == CompanyRegistryConfigEditPerspectiveEnum.Update)
				{
					__pageId = "12002375";
				}
				else if (Model.CurrentPerspective == CompanyRegistryConfigEditPerspectiveEnum.View)
				{
					__pageId = "12002384";
				}
			}
			else
			{
				__pageId = "12002357";
			}

			return __pageId;
		}

		/// <summary>
		/// Each package id is "companies." followed by the page id of the same perspective. Unlike
		/// GetPageId, a missing model gives null here rather than the Default value.
		/// </summary>
		protected override string GetPackageId()
		{
			string __packageId = null;

			if (Model != null)
			{
				if (Model.CurrentPerspective == CompanyRegistryConfigEditPerspectiveEnum.Default)
				{
					__packageId = "companies.12002357";
				}
				else if (Model.CurrentPerspective == CompanyRegistryConfigEditPerspectiveEnum.Create)
				{
					__packageId = "companies.12002366";
				}
				else if (Model.CurrentPerspective == CompanyRegistryConfigEditPerspectiveEnum.Update)
				{
					__packageId = "companies.12002375";
				}
				else if (Model.CurrentPerspective == CompanyRegistryConfigEditPerspectiveEnum.View)
				{
					__packageId = "companies.12002384";
				}
			}

			return __packageId;
		}
		
	

		    [AcceptVerbs(HttpVerbs.Get)]
		    public ActionResult OnFieldGroupConfirmed(string popupModelKey)
		{
			// The popup key is stored in a field. The bound-argument hook has an empty body here,
			// so by default the key is not applied to the model.
			_onFieldGroupConfirmedPopupModelKey = popupModelKey;
			// No new model is created here, unlike Create, Update and View. With storage enabled,
			// the existing model is kept and only the context URL is refreshed.
			if (this.ModelStorageEnabled)
			{
				ProcessOnFieldGroupConfirmedBoundArguments();
				this.UpdateCurrentContextUrl();
			}

			var __result = default(ActionResult);
			__result = new EmptyResult();
			if (this.HasCreditsToPerformAction("CompanyRegistryConfigEdit.OnFieldGroupConfirmed"))
			{
				if (true == this.ExecuteBeforeActionMetaAction("OnFieldGroupConfirmed"))
				{
					__result = OnFieldGroupConfirmedInternal();
					this.ExecuteAfterActionMetaAction("OnFieldGroupConfirmed");

					if (IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyRegistryConfigEdit.OnFieldGroupConfirmed", "CompanyRegistryConfigEdit", "Community");
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("OnFieldGroupConfirmed");

					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						__result = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					__result = View(this.ViewName, Model);
				}
			}

			return __result;
		}

		/// <summary>
		/// Rebuilds the elements and view actions so the page reflects the confirmed field group,
		/// then renders the full view.
		/// </summary>
		protected virtual ActionResult OnFieldGroupConfirmedInternal()
		{
			this.InitializeElements();
			this.InitializeViewActions();
			return View(this.ViewName, Model);
		}

		protected virtual void ProcessOnFieldGroupConfirmedBoundArguments()
		{
			;
		}
		
	

		    /// <summary>
		    /// This action skips model creation, form binding and the context URL update. It goes
		    /// straight to the credit check and runs on whatever Model is already in place.
		    /// </summary>
		    [AcceptVerbs(HttpVerbs.Get)]
		    public ActionResult OnFieldAddedToGroup()
		{
			var __result = default(ActionResult);
			__result = new EmptyResult();
			if (this.HasCreditsToPerformAction("CompanyRegistryConfigEdit.OnFieldAddedToGroup"))
			{
				if (true == this.ExecuteBeforeActionMetaAction("OnFieldAddedToGroup"))
				{
					__result = OnFieldAddedToGroupInternal();
					this.ExecuteAfterActionMetaAction("OnFieldAddedToGroup");

					if (IsActionSuccesful())
						CreditManagementHelper.CreditViewAction(this, ScreenCode + ".CompanyRegistryConfigEdit.OnFieldAddedToGroup", "CompanyRegistryConfigEdit", "Community");
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("OnFieldAddedToGroup");

					if (!Request.IsAjaxRequest())
					{
						this.InitializeElements();
						__result = View(this.ViewName, Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!Request.IsAjaxRequest())
				{
					this.InitializeElements();
					__result = View(this.ViewName, Model);
				}
			}

			return __result;
		}

		/// <summary>
		/// Rebuilds the page elements and view actions, then re-renders the view.
		/// </summary>
		protected virtual ActionResult OnFieldAddedToGroupInternal()
		{
			this.InitializeElements();
			this.InitializeViewActions();
			return View(this.ViewName, Model);
		}
	}
}
