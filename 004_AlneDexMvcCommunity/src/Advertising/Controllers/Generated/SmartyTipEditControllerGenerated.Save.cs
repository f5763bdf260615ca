/*
 * Serves the tip edit screen's actions: Create, Update and Display build a model and render the
 * view, Save validates posted form data, MultiLanguageChange re-renders two text elements for a
 * chosen culture, and two Remove actions and a grid refresh handle grid posts. Every public action
 * runs through the same gate: a credit check, a before-action meta step, an overridable Internal
 * method, an after-action meta step, and credit booking only when the action reports success. When
 * the credit check or meta step fails, a message is added and only non-AJAX requests get the full
 * view back. The overridable Internal and Process methods are the points where a derived
 * controller plugs in its own behaviour.
 */
using System.Linq;
using System.Web.Mvc;
using System.Web.UI;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using System.Text;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Grids;
using AlneDex.Mvc.Community.Advertising.Controllers;
using AlneDex.Mvc.Community.Advertising.Models;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated
{
	public abstract partial class SmartyTipEditControllerGenerated : CommunityControllerBase<SmartyTipEditModel>
	{
		/// <summary>
		/// Posted fields are applied to the model before any check, so even a failed save
		/// re-renders the view with what the user typed.
		/// </summary>
		public ActionResult Save(FormCollection frmData)
		{
			// Without model storage there may be no model yet on this request, so one is built
			// before the form values are written into it.
			if (!this.ModelStorageEnabled && this.Model == null)
				this.InitializeModel();
			this.UpdateValueNodes(frmData);
			// Re-applies the culture chosen in the language selector so culture-dependent values
			// match the posted selection.
			this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected.Value);
			MainFormUpdateReferenceDataVersionNorm();
		
			
			// Validation runs only when the model is still valid after binding, so errors found
			// earlier are not rechecked.
			if (this.Model.IsValid)
			{
				// The Title and TipDescription nodes are always checked; the overridable hook
				// below runs while the same context is still open.
				using (var nc = new NodeValidationContext())
				{
					
					nc.AddNode(this.Model.CurrentSmartyTip.Value.Title);
					nc.AddNode(this.Model.CurrentSmartyTip.Value.TipDescription);
					AddValidationNodesForSave();
					// Model-level validation runs first; the per-node checks below run only if it
					// passes, so a model error leaves IsValid as Validate left it.
					var hasErrors = !this.Model.Validate();
					if (!hasErrors)
					{
						foreach (var node in nc.Nodes)
						{
							var valid2 = node.Validate();
							// A node that fails but has no messages does not set hasErrors, so it
							// alone cannot block the save.
							if (!valid2 && node.ValidationMessages != null)
							{
								hasErrors = true;
								this.Model.AddValidationMessages(node.ValidationMessages);
							}
						}
						// Example: with two nodes where Title passes and TipDescription fails with
						// one message, hasErrors becomes true, that message is added, and IsValid
						// is set to false.
						this.Model.IsValid = !hasErrors;
					}
				}
			}
			
			// Starts as EmptyResult, so an AJAX request that fails the credit or meta-action check
			// gets no body, only the added message.
			if (this.Model.IsValid) {
				ActionResult result = new EmptyResult();
				if (HasCreditsToPerformAction("SmartyTipEdit.Save")) 
				{
					// SaveInternal and the after-action step run only if the before-action step
					// returns true.
					if (ExecuteBeforeActionMetaAction("Save"))
					{
						result = this.SaveInternal(frmData);
						this.ExecuteAfterActionMetaAction("Save");
						// Credits are booked under the key ScreenCode + ".SmartyTipEdit.Save" only
						// when the action reports success, so a failed save books nothing.
						if (this.IsActionSuccesful())
							Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SmartyTipEdit.Save", "SmartyTipEdit", "Community");
					}
					else
					{
						this.AddExecuteBeforeActionFailedMessage("Save");
						if (!this.Request.IsAjaxRequest())
						{
							this.InitializeElements();
							result = this.View(ViewName, this.Model);
						}
					}
				}
				else 
				{
					this.AddCreditsInsufficientMessage();
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = this.View(ViewName, this.Model);
					}
				}
				return result;
			}
			else {
				// Invalid AJAX posts get an empty response; full posts re-render the view so the
				// validation messages can show.
				if (this.Request.IsAjaxRequest())
				{
					return new EmptyResult();
				}
				else
				{
					this.InitializeElements();
					return this.View(ViewName, this.Model);	
				}
			}
		}
    
		/// <summary>
		/// Default save behaviour only rebuilds the elements and re-renders; a derived controller
		/// overrides this to persist the tip.
		/// </summary>
		protected virtual ActionResult SaveInternal(FormCollection frmData)
		{
			this.InitializeElements();
			return this.View(ViewName, this.Model);
		}
		
		/// <summary>
		/// Called inside the validation context of Save, before model validation runs.
		/// </summary>
		protected virtual void AddValidationNodesForSave()
		{
			
		}
    
		/// <summary>
		/// Binds the form like Save but skips all validation, so switching language works even
		/// while fields are invalid.
		/// </summary>
		public ActionResult MultiLanguageChange(FormCollection frmData)
		{
			if (!this.ModelStorageEnabled && this.Model == null)
				this.InitializeModel();
			this.UpdateValueNodes(frmData);
			this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected.Value);
			MainFormUpdateReferenceDataVersionNorm();
		
			
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("SmartyTipEdit.MultiLanguageChange")) 
			{
				if (ExecuteBeforeActionMetaAction("MultiLanguageChange"))
				{
					result = this.MultiLanguageChangeInternal(frmData);
					this.ExecuteAfterActionMetaAction("MultiLanguageChange");
					if (this.IsActionSuccesful())
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SmartyTipEdit.MultiLanguageChange", "SmartyTipEdit", "Community");
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("MultiLanguageChange");
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = this.View(ViewName, this.Model);
					}
				}
			}
			else 
			{
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = this.View(ViewName, this.Model);
				}
			}
			return result;
		}
		
		/// <summary>
		/// Writes the HTML of the two rebuilt text elements directly to the response writer and
		/// returns EmptyResult, so the caller receives just those fragments rather than a full
		/// view.
		/// </summary>
		protected virtual ActionResult MultiLanguageChangeInternal(FormCollection frmData)
		{
			this.Model.UpdateMultiLanguageDesiredCulture(this.Model.MultiLanguageSelected.Value);
			InitializeDescriptionValueElement();
			InitializeDisplayTiplabelElement();
			// The writer is disposed when the block ends, after both elements have rendered into
			// it.
			using (HtmlTextWriter writer = this.CreateHtmlTextWriter())
			{
				this._rtxaDescriptionValue .Render(writer);
				this._txaDisplayTiplabel .Render(writer);
			}
			return new EmptyResult();
		}
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{
			
		}
		
		private void MainFormUpdateReferenceDataVersionNorm()
		{
			
		}

		private void MainFormExtensibleAttributesUpdate()
		{
			
			
		}
		
		/// <summary>
		/// Builds the model from whatever init action and perspective the controller currently
		/// holds.
		/// </summary>
		protected override SmartyTipEditModel CreateModel()
		{
			return new SmartyTipEditModel(_currentInitAction, _currentPerspective);
		}
    
		/// <summary>
		/// All three GET entry points (Create, Update, Display) follow the same order: hooks around
		/// construction, attributes, then default values.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Create() {
			
			// Without model storage this block is skipped and the model is expected to come from
			// elsewhere, such as CreateModel.
			if (this.ModelStorageEnabled)
			{
				this.BeforeModelInstanciation();
				// The perspective falls back to Create when none was supplied; the init action is
				// always Create here.
				this.Model = new SmartyTipEditModel(SmartyTipEditInitActionEnum.Create , _currentPerspective.HasValue ? _currentPerspective.Value : SmartyTipEditPerspectiveEnum.Create);
				this.AfterModelInstanciation();
				this.InitializeModelAttributes();
				this.SetModelDefaultValues();
				
			}
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("SmartyTipEdit.Create")) 
			{
				if (ExecuteBeforeActionMetaAction("Create"))
				{
					result = this.CreateInternal();
					this.ExecuteAfterActionMetaAction("Create");
					if (this.IsActionSuccesful())
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SmartyTipEdit.Create", "SmartyTipEdit", "Community");
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("Create");
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = this.View(ViewName, this.Model);
					}
				}
			}
			else 
			{
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = this.View(ViewName, this.Model);
				}
			}
			return result;
		}
		
		/// <summary>
		/// InitModel comes first; if it starts a redirect, an EmptyResult is returned and no
		/// elements are built.
		/// </summary>
		protected virtual ActionResult CreateInternal()
		{
			this.InitModel();
		
			
			if (this.IsRequestBeingRedirected)
				return new EmptyResult();
			// When AvoidInitializingElements is set, the view is rendered without building
			// elements or view actions.
			if (!this.AvoidInitializingElements)
			{
				this.InitializeElements();
				InitializeViewActions();
			}
			return this.View(ViewName, this.Model);
		}
		
		protected virtual string GetCreateHyperLink()
		{
			StringBuilder result = new StringBuilder();
			result.Append("Advertising/SmartyTipEdit/Create");
			// The enum is written by name, e.g. with the Create perspective this yields
			// "Advertising/SmartyTipEdit/Create?Perspective=Create".
			result.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
			return result.ToString();
		}
    
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Update(long? id)
		{
			// The id is stored before the model is built so the hooks and InitModel can read it.
			_updateId = id;
			
			if (this.ModelStorageEnabled)
			{
				this.BeforeModelInstanciation();
				this.Model = new SmartyTipEditModel(SmartyTipEditInitActionEnum.Update , _currentPerspective.HasValue ? _currentPerspective.Value : SmartyTipEditPerspectiveEnum.Update);
				this.AfterModelInstanciation();
				this.InitializeModelAttributes();
				// Runs after attributes are set but before default values, so defaults are applied
				// after the bound arguments.
				ProcessUpdateBoundArguments();
				this.SetModelDefaultValues();
				// Refreshes the stored context URL once the model reflects the requested record.
				UpdateCurrentContextUrl();
			}
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("SmartyTipEdit.Update")) 
			{
				if (ExecuteBeforeActionMetaAction("Update"))
				{
					result = this.UpdateInternal();
					this.ExecuteAfterActionMetaAction("Update");
					if (this.IsActionSuccesful())
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SmartyTipEdit.Update", "SmartyTipEdit", "Community");
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("Update");
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = this.View(ViewName, this.Model);
					}
				}
			}
			else 
			{
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = this.View(ViewName, this.Model);
				}
			}
			return result;
		}
		
		protected virtual ActionResult UpdateInternal()
		{
			this.InitModel();
		
			
			if (this.IsRequestBeingRedirected)
				return new EmptyResult();
			if (!this.AvoidInitializingElements)
			{
				this.InitializeElements();
				InitializeViewActions();
			}
			return this.View(ViewName, this.Model);
		}
		
		protected virtual void ProcessUpdateBoundArguments()
		{
			
		}
		
		protected virtual string GetUpdateHyperLink()
		{
			StringBuilder result = new StringBuilder();
			result.Append("Advertising/SmartyTipEdit/Update");
			result.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
			return result.ToString();
		}
    
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult Display(long? id){
			// Mirrors Update, keeping the id in its own field for the Display path.
			_displayId = id;
			
			if (this.ModelStorageEnabled)
			{
				this.BeforeModelInstanciation();
				this.Model = new SmartyTipEditModel(SmartyTipEditInitActionEnum.Display , _currentPerspective.HasValue ? _currentPerspective.Value : SmartyTipEditPerspectiveEnum.Display);
				this.AfterModelInstanciation();
				this.InitializeModelAttributes();
				ProcessDisplayBoundArguments();
				this.SetModelDefaultValues();
				UpdateCurrentContextUrl();
			}
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("SmartyTipEdit.Display")) 
			{
				if (ExecuteBeforeActionMetaAction("Display"))
				{
					result = this.DisplayInternal();
					this.ExecuteAfterActionMetaAction("Display");
					if (this.IsActionSuccesful())
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SmartyTipEdit.Display", "SmartyTipEdit", "Community");
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("Display");
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = this.View(ViewName, this.Model);
					}
				}
			}
			else 
			{
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = this.View(ViewName, this.Model);
				}
			}
			return result;
		}
		
		protected virtual ActionResult DisplayInternal()
		{
			this.InitModel();
		
			
			if (this.IsRequestBeingRedirected)
				return new EmptyResult();
			if (!this.AvoidInitializingElements)
			{
				this.InitializeElements();
				InitializeViewActions();
			}
			return this.View(ViewName, this.Model);
		}
		
		protected virtual void ProcessDisplayBoundArguments()
		{
			
		}
		
		protected virtual string GetDisplayHyperLink()
		{
			StringBuilder result = new StringBuilder();
			result.Append("Advertising/SmartyTipEdit/Display");
			result.AppendFormat("?{0}={1}", "Perspective", this.Model.CurrentPerspective);
			return result.ToString();
		}
		
		/// <summary>
		/// Picks the link builder from the model's init action; returns null when there is no model
		/// or the action is none of the three.
		/// </summary>
		protected override string GetHyperLink()
		{
			string result = null;
			if (this.Model != null)
			{
				if (this.Model.InitAction == SmartyTipEditInitActionEnum.Create)
				{
					result = GetCreateHyperLink();
				}
				else if (this.Model.InitAction == SmartyTipEditInitActionEnum.Update)
				{
					result = GetUpdateHyperLink();
				}
				else if (this.Model.InitAction == SmartyTipEditInitActionEnum.Display)
				{
					result = GetDisplayHyperLink();
				}	
			}
			return result;
		}
		
		/// <summary>
		/// Maps the current perspective to a page id; a perspective outside the four listed yields
		/// null.
		/// </summary>
		protected override string GetPageId()
		{
			string result = null;
            if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == SmartyTipEditPerspectiveEnum.Generic)
                {
                    result = "12001181";
                }
                else if (this.Model.CurrentPerspective == SmartyTipEditPerspectiveEnum.Create)
                {
                    result = "12001190";
                }
                else if (this.Model.CurrentPerspective == SmartyTipEditPerspectiveEnum.Update)
                {
                    result = "12001206";
                }
                else if (this.Model.CurrentPerspective == SmartyTipEditPerspectiveEnum.Display)
                {
                    result = "12001215";
                }
            }
            else
            {
                // With no model at all, the Generic perspective's id is used.
                result = "12001181";
            }
			return result;
		}
		
		/// <summary>
		/// Uses the same ids as GetPageId with an "advertising." prefix, but returns null when
		/// there is no model instead of falling back to the Generic id.
		/// </summary>
		protected override string GetPackageId()
		{
			string result = null;
			if (this.Model != null)
            {
                if (this.Model.CurrentPerspective == SmartyTipEditPerspectiveEnum.Generic)
                {
                    result = "advertising.12001181";
                }
                else if (this.Model.CurrentPerspective == SmartyTipEditPerspectiveEnum.Create)
                {
                    result = "advertising.12001190";
                }
                else if (this.Model.CurrentPerspective == SmartyTipEditPerspectiveEnum.Update)
                {
                    result = "advertising.12001206";
                }
                else if (this.Model.CurrentPerspective == SmartyTipEditPerspectiveEnum.Display)
                {
                    result = "advertising.12001215";
                }
            }
            return result;
		}
    
		/// <summary>
		/// The posted selection string is written into the model only when model storage is
		/// enabled; without it, that string is not applied here.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult RemoveMarketplaceConfigurations(string grdMarketplaceConfigurationsGridSelection)
		{
			if (this.ModelStorageEnabled)
			{
				ProcessRemoveMarketplaceConfigurationsSelectionArguments(grdMarketplaceConfigurationsGridSelection);
				UpdateCurrentContextUrl();
			}
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("SmartyTipEdit.RemoveMarketplaceConfigurations"))
			{
				if (ExecuteBeforeActionMetaAction("RemoveMarketplaceConfigurations"))
				{
					result = this.RemoveMarketplaceConfigurationsInternal();
					this.ExecuteAfterActionMetaAction("RemoveMarketplaceConfigurations");
					if (this.IsActionSuccesful())
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SmartyTipEdit.RemoveMarketplaceConfigurations", "SmartyTipEdit", "Community");
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("RemoveMarketplaceConfigurations");
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = this.View(ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = this.View(ViewName, this.Model);
				}
			}
			return result;
		}
    
		/// <summary>
		/// Default behaviour rebuilds the elements and view actions and re-renders the view with
		/// the model as it stands.
		/// </summary>
		protected virtual ActionResult RemoveMarketplaceConfigurationsInternal()
		{
			this.InitializeElements();
			InitializeViewActions();
			return this.View(ViewName, this.Model);
		}
		
		/// <summary>
		/// ParseGridSelection turns the posted grid selection string into a list that replaces the
		/// model's selected marketplace configurations.
		/// </summary>
		protected virtual void ProcessRemoveMarketplaceConfigurationsSelectionArguments(string grdMarketplaceConfigurationsGridSelection)
		{
			this.Model.SelectedMarketplaceConfigurations.SetValueFromSelectionList(this.ParseGridSelection(grdMarketplaceConfigurationsGridSelection));
		}
    
		/// <summary>
		/// Same flow as RemoveMarketplaceConfigurations, applied to the resources grid selection.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Post)]
		public ActionResult RemoveResources(string grdResourcesGridSelection)
		{
			if (this.ModelStorageEnabled)
			{
				ProcessRemoveResourcesSelectionArguments(grdResourcesGridSelection);
				UpdateCurrentContextUrl();
			}
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("SmartyTipEdit.RemoveResources"))
			{
				if (ExecuteBeforeActionMetaAction("RemoveResources"))
				{
					result = this.RemoveResourcesInternal();
					this.ExecuteAfterActionMetaAction("RemoveResources");
					if (this.IsActionSuccesful())
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SmartyTipEdit.RemoveResources", "SmartyTipEdit", "Community");
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("RemoveResources");
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = this.View(ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = this.View(ViewName, this.Model);
				}
			}
			return result;
		}
    
		protected virtual ActionResult RemoveResourcesInternal()
		{
			this.InitializeElements();
			InitializeViewActions();
			return this.View(ViewName, this.Model);
		}
		
		protected virtual void ProcessRemoveResourcesSelectionArguments(string grdResourcesGridSelection)
		{
			// Replaces the model's selected resources with the list parsed from the posted
			// selection string.
			this.Model.SelectedResources.SetValueFromSelectionList(this.ParseGridSelection(grdResourcesGridSelection));
		}

		#region Grid Refresh Actions
		/// <summary>
		/// Takes no arguments and does no model setup before the gate, so it works on the model
		/// already held by the controller.
		/// </summary>
		[AcceptVerbs(HttpVerbs.Get)]
		public ActionResult RefreshMarketplaceGrid()
		{
			ActionResult result = new EmptyResult();
			if (HasCreditsToPerformAction("SmartyTipEdit.RefreshMarketplaceGrid"))
			{
				if (ExecuteBeforeActionMetaAction("RefreshMarketplaceGrid"))
				{
					result = this.RefreshMarketplaceGridInternal();
					this.ExecuteAfterActionMetaAction("RefreshMarketplaceGrid");
					if (this.IsActionSuccesful())
						Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".SmartyTipEdit.RefreshMarketplaceGrid", "SmartyTipEdit", "Community");
				}
				else
				{
					this.AddExecuteBeforeActionFailedMessage("RefreshMarketplaceGrid");
					if (!this.Request.IsAjaxRequest())
					{
						this.InitializeElements();
						result = this.View(ViewName, this.Model);
					}
				}
			}
			else
			{
				this.AddCreditsInsufficientMessage();
				if (!this.Request.IsAjaxRequest())
				{
					this.InitializeElements();
					result = this.View(ViewName, this.Model);
				}
			}
			return result;
		}
		#endregion
	}
}
