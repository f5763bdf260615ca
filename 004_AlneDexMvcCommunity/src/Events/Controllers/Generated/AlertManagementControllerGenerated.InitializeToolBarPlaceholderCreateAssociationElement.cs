/*
 * Builds the toolbar buttons of the alert management page and handles its Save action. Each button
 * initializer creates its button only when the cached field is null, sets its caption, and
 * attaches a click trigger: a modal dialog, an Ajax call, a postback or a JavaScript call.
 * CleanElements sets every cached element field back to null, so the next initializer calls
 * rebuild the tree. Save updates the model from the form and runs model-level and node-level
 * validation. It then checks credits and the before-action meta action before calling
 * SaveInternal, which derived classes can override.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Validation;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.DataContracts;
using Fenlalio.CommonLibrary.Services.Contracts.Exceptions;
using CreditManagementHelper = Fenlalio.CommonLibrary.MvcBase.Helpers.CreditManagementHelper;
using Fenlalio.CommonLibrary.DocumentsManager.Helpers;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts.DataContracts;
using Fenlalio.ReferenceData.Services.Contracts.Exceptions;
using Fenlalio.Receiver.Services.Contracts;
using Fenlalio.Receiver.Services.Contracts.DataContracts;
using Fenlalio.Receiver.Services.Contracts.Exceptions;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Exceptions;
using Fenlalio.CommonLibrary.MvcBase.Helpers;
using Fenlalio.ReferenceData.Mvc.Helpers;
using System.Web.Security;
using Fenlalio.Translator.Mvc.Helpers;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Community.Events.Models;
namespace AlneDex.Mvc.Community.Events.Controllers.Generated
{
    public abstract partial class AlertManagementControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Events.Models.AlertManagementModel>
	{
		/// <summary>
		/// Method responsible for initialization tbToolBarPlaceholder tbToolBarPlaceholder_btnCreateAssociation
		/// MVCViewButton element.
		/// </summary>
		public virtual void InitializeToolBarPlaceholderCreateAssociationElement()
		{
			// The null check makes initialization lazy and repeatable: a second call does nothing,
			// so the click trigger is never added twice. Only CleanElements nulling the field
			// causes the button and its trigger to be rebuilt.
			if (this._tbToolBarPlaceholderBtnCreateAssociation == null)
			{

				// A single wrapper instance backs both HelpText and Text, so the tooltip and the
				// caption show the same string.
				StringValueWrapper _tbToolBarPlaceholderBtnCreateAssociationTempText = new StringValueWrapper("Create Association");
				// ParentElement is read from _tbToolBarPlaceholder at this moment. The placeholder
				// must therefore be initialized before this method runs, or the button is created
				// without a parent.
				this._tbToolBarPlaceholderBtnCreateAssociation = new MVCViewButton("Community.Events.AlertManagement.btnCreateAssociation") { Controller = this, Id = "tbToolBarPlaceholder_btnCreateAssociation", 
					ParentElement = this._tbToolBarPlaceholder, HelpText = _tbToolBarPlaceholderBtnCreateAssociationTempText, Text = _tbToolBarPlaceholderBtnCreateAssociationTempText };

				// The sentence-values attribute is written only when Text holds a
				// StringFormatValueWrapper. Otherwise the button carries no data-sentencevalues
				// attribute.
				if (this._tbToolBarPlaceholderBtnCreateAssociation.Text is StringFormatValueWrapper)
				{
					List<object> _tbToolBarPlaceholderBtnCreateAssociationsentenceValues = new List<object>();
					foreach (IValueWrapper<string> _tbToolBarPlaceholderBtnCreateAssociationsentenceValue in (this._tbToolBarPlaceholderBtnCreateAssociation.Text as StringFormatValueWrapper).Values)
					{
						// Each format value becomes one {Key, Text} entry, in order, with an empty
						// Key. A wrapper without a value contributes an empty string. For example,
						// values "a" and an unset one produce
						// [{Key:"",Text:"a"},{Key:"",Text:""}].
						_tbToolBarPlaceholderBtnCreateAssociationsentenceValues.Add(new { Key = "", Text = _tbToolBarPlaceholderBtnCreateAssociationsentenceValue.HasValue ? _tbToolBarPlaceholderBtnCreateAssociationsentenceValue.Value : string.Empty });
					}

					(this._tbToolBarPlaceholderBtnCreateAssociation as MVCViewElement).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_tbToolBarPlaceholderBtnCreateAssociationsentenceValues);
				}

				// The OnClick collection is fetched once, and the modal trigger built below is
				// appended to it.
				var _tbToolBarPlaceholderBtnCreateAssociationTrigger = (this._tbToolBarPlaceholderBtnCreateAssociation as MVCViewElement).OnClick;
{
				// Clicking opens a modal dialog with the id AlertGroupAssociationModal. It loads
				// the Create action of the AlertGroupAssociationSupport controller in this
				// controller's area.
				MVCViewElementOpenNewModalSupportViewTrigger _tbToolBarPlaceholderBtnCreateAssociationOnClickTrigger = new MVCViewElementOpenNewModalSupportViewTrigger();
				_tbToolBarPlaceholderBtnCreateAssociationOnClickTrigger.ModalDialogId = "AlertGroupAssociationModal";
				_tbToolBarPlaceholderBtnCreateAssociationOnClickTrigger.ScrollBar = false;
				// With these flags, Escape does not close the dialog, ModalClose is enabled, the
				// title is shown, and scrolling is left to the iframe rather than the dialog.
				_tbToolBarPlaceholderBtnCreateAssociationOnClickTrigger.EscClose = false;
				_tbToolBarPlaceholderBtnCreateAssociationOnClickTrigger.ModalClose = true;
				_tbToolBarPlaceholderBtnCreateAssociationOnClickTrigger.ShowTitle = true;
				_tbToolBarPlaceholderBtnCreateAssociationOnClickTrigger.IframeScrollBar = true;
				_tbToolBarPlaceholderBtnCreateAssociationOnClickTrigger.AreaName = AREA_NAME;
				_tbToolBarPlaceholderBtnCreateAssociationOnClickTrigger.ControllerName = "AlertGroupAssociationSupport";
				_tbToolBarPlaceholderBtnCreateAssociationOnClickTrigger.ActionName = "Create";
				// The callback URL is built from Model.ModelKey.Value, so a model with a key must
				// already exist when this runs. It points to the OnAssociationAdded action of
				// AlertManagement in the same area.
				_tbToolBarPlaceholderBtnCreateAssociationOnClickTrigger.CallBackUrl = MVCHelper.CreateUrl(this.Model.ModelKey.Value, AREA_NAME,"AlertManagement",  "OnAssociationAdded");
				_tbToolBarPlaceholderBtnCreateAssociationTrigger.Add(_tbToolBarPlaceholderBtnCreateAssociationOnClickTrigger);
}

			}
		}


		/// <summary>
		/// Method responsible for initialization tbToolBarPlaceholder tbToolBarPlaceholder_btnDeleteAssociation
		/// MVCViewButton element.
		/// </summary>
		public virtual void InitializeToolBarPlaceholderDeleteAssociationElement()
		{
			// This uses the same lazy pattern as the create button: the button and its trigger are
			// built only while the field is null.
			if (this._tbToolBarPlaceholderBtnDeleteAssociation == null)
			{

				StringValueWrapper _tbToolBarPlaceholderBtnDeleteAssociationTempText = new StringValueWrapper("Delete Association");
				this._tbToolBarPlaceholderBtnDeleteAssociation = new MVCViewButton("Community.Events.AlertManagement.btnDeleteAssociation") { Controller = this, Id = "tbToolBarPlaceholder_btnDeleteAssociation", 
					ParentElement = this._tbToolBarPlaceholder, HelpText = _tbToolBarPlaceholderBtnDeleteAssociationTempText, Text = _tbToolBarPlaceholderBtnDeleteAssociationTempText };

				if (this._tbToolBarPlaceholderBtnDeleteAssociation.Text is StringFormatValueWrapper)
				{
					List<object> _tbToolBarPlaceholderBtnDeleteAssociationsentenceValues = new List<object>();
					foreach (IValueWrapper<string> _tbToolBarPlaceholderBtnDeleteAssociationsentenceValue in (this._tbToolBarPlaceholderBtnDeleteAssociation.Text as StringFormatValueWrapper).Values)
					{
						_tbToolBarPlaceholderBtnDeleteAssociationsentenceValues.Add(new { Key = "", Text = _tbToolBarPlaceholderBtnDeleteAssociationsentenceValue.HasValue ? _tbToolBarPlaceholderBtnDeleteAssociationsentenceValue.Value : string.Empty });
					}

					(this._tbToolBarPlaceholderBtnDeleteAssociation as MVCViewElement).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_tbToolBarPlaceholderBtnDeleteAssociationsentenceValues);
				}

				var _tbToolBarPlaceholderBtnDeleteAssociationTrigger = (this._tbToolBarPlaceholderBtnDeleteAssociation as MVCViewElement).OnClick;
{
				// Unlike the create button, this one opens no dialog. It calls
				// AlertManagement/DeleteAssociation directly with an Ajax GET, and BlockForm is
				// set for the duration of the call.
				MVCViewElementCallActionTrigger _tbToolBarPlaceholderBtnDeleteAssociationOnClickTrigger = new MVCViewElementCallActionTrigger();
				_tbToolBarPlaceholderBtnDeleteAssociationOnClickTrigger.AreaName = AREA_NAME;
				_tbToolBarPlaceholderBtnDeleteAssociationOnClickTrigger.ControllerName = "AlertManagement";
				_tbToolBarPlaceholderBtnDeleteAssociationOnClickTrigger.ActionName = "DeleteAssociation";
				_tbToolBarPlaceholderBtnDeleteAssociationOnClickTrigger.UseAjax = true;
				_tbToolBarPlaceholderBtnDeleteAssociationOnClickTrigger.BlockForm = true;
				_tbToolBarPlaceholderBtnDeleteAssociationOnClickTrigger.Method = HttpVerbs.Get;
				_tbToolBarPlaceholderBtnDeleteAssociationTrigger.Add(_tbToolBarPlaceholderBtnDeleteAssociationOnClickTrigger);				
				// The service action key "AlertManagement.DeleteAssociation" is passed together
				// with the button, after the click trigger has been attached.
				GetServiceActionConfiguration(new [] {"AlertManagement.DeleteAssociation"}, this._tbToolBarPlaceholderBtnDeleteAssociation);

}

			}
		}


		/// <summary>
		/// Method responsible for initialization tbToolBarPlaceholder tbToolBarPlaceholder_btnSave MVCViewButton
		/// element.
		/// </summary>
		public virtual void InitializeToolBarPlaceholderSaveElement()
		{
			// This also builds lazily. Because of the null check, calling it again after the first
			// build adds no second postback trigger.
			if (this._tbToolBarPlaceholderBtnSave == null)
			{

				StringValueWrapper _tbToolBarPlaceholderBtnSaveTempText = new StringValueWrapper("Save");
				this._tbToolBarPlaceholderBtnSave = new MVCViewButton("Community.Events.AlertManagement.btnSave") { Controller = this, Id = "tbToolBarPlaceholder_btnSave", 
					ParentElement = this._tbToolBarPlaceholder, HelpText = _tbToolBarPlaceholderBtnSaveTempText, Text = _tbToolBarPlaceholderBtnSaveTempText };
				// Text was just set to the Save wrapper, so this branch depends only on that
				// wrapper's runtime type.
				if (this._tbToolBarPlaceholderBtnSave.Text is StringFormatValueWrapper)
				{
					List<object> _tbToolBarPlaceholderBtnSavesentenceValues = new List<object>();
					foreach (IValueWrapper<string> _tbToolBarPlaceholderBtnSavesentenceValue in (this._tbToolBarPlaceholderBtnSave.Text as StringFormatValueWrapper).Values)
					{
						_tbToolBarPlaceholderBtnSavesentenceValues.Add(new { Key = "", Text = _tbToolBarPlaceholderBtnSavesentenceValue.HasValue ? _tbToolBarPlaceholderBtnSavesentenceValue.Value : string.Empty });
					}

					(this._tbToolBarPlaceholderBtnSave as MVCViewElement).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_tbToolBarPlaceholderBtnSavesentenceValues);
				}

(this._tbToolBarPlaceholderBtnSave as MVCViewElement).OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "Save", UseAjax = true, BlockForm = true });				
				// The postback trigger added above targets this controller's own AreaName and
				// ControllerName with ActionName "Save", which is the Save action in this file.
				// Because BypassFormSubmit is false, the form data is submitted. The call here
				// passes "AlertManagement.Save", the same key that Save checks credits against.
				GetServiceActionConfiguration(new [] {"AlertManagement.Save"}, this._tbToolBarPlaceholderBtnSave);

			}
		}


		/// <summary>
		/// Method responsible for initialization tbToolBarPlaceholder tbToolBarPlaceholder_btnClosePopUp
		/// MVCViewButton element.
		/// </summary>
		public virtual void InitializeToolBarPlaceholderClosePopUpElement()
		{
			// The close button is built lazily, like the other toolbar buttons.
			if (this._tbToolBarPlaceholderBtnClosePopUp == null)
			{
				StringValueWrapper _tbToolBarPlaceholderBtnClosePopUpTempText = new StringValueWrapper("Close");
				// IsVisible is a delegate, so visibility is evaluated each time it is read, not at
				// construction. The button shows when the model's DisplayViewAsPopup is true or
				// when this controller acts as a support controller.
				this._tbToolBarPlaceholderBtnClosePopUp = new MVCViewButton("Community.Events.AlertManagement.tbToolbar_btnClosePopUp") { Controller = this, Id =
					"tbToolBarPlaceholder_btnClosePopUp", IsVisible = new DelegateValueWrapper<bool?>(() =>{ return this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController;}),
					ParentElement = this._tbToolBarPlaceholder, HelpText = _tbToolBarPlaceholderBtnClosePopUpTempText, Text = _tbToolBarPlaceholderBtnClosePopUpTempText };
				if (this._tbToolBarPlaceholderBtnClosePopUp.Text is StringFormatValueWrapper)
				{
					List<object> _tbToolBarPlaceholderBtnClosePopUpsentenceValues = new List<object>();
					foreach (IValueWrapper<string> _tbToolBarPlaceholderBtnClosePopUpsentenceValue in (this._tbToolBarPlaceholderBtnClosePopUp.Text as StringFormatValueWrapper).Values)
					{
						// Each format value is copied in order, with unset values written as empty
						// strings. After this block, a click calls the client-side
						// CloseModalSupportView method.
						_tbToolBarPlaceholderBtnClosePopUpsentenceValues.Add(new { Key = "", Text = _tbToolBarPlaceholderBtnClosePopUpsentenceValue.HasValue ? _tbToolBarPlaceholderBtnClosePopUpsentenceValue.Value : string.Empty });
					}

					(this._tbToolBarPlaceholderBtnClosePopUp as MVCViewElement).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_tbToolBarPlaceholderBtnClosePopUpsentenceValues);
				}

(this._tbToolBarPlaceholderBtnClosePopUp as MVCViewElement).OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalSupportView" });
			}
		}


        /// <summary>
        /// Method responsible for initialization of all elements
        /// </summary>
        public override void InitializeElements()
		{
			// The order matters: base elements first, then the main form tree, then the
			// after-initialization hook, which can rely on all elements existing.
			base.InitializeElements();
			InitializeMainFormElement();
			OnAfterInitializeElements();
		}


		/// <summary>
		/// Method responsible for returning localized placeholder value depending on current perspective.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderValue(string key, MVCViewElement element)
		{
			IValueWrapper<string> retValueWrapper = null;
			// Both listed perspectives only break, and any other value matches no case, so this
			// method always returns null. Overrides must supply a real placeholder.
			switch (this.Model.CurrentPerspective)
			{
				case AlneDex.Mvc.Community.Events.Models.AlertManagementPerspectiveEnum.Default:
				{
					break;
				}

				case AlneDex.Mvc.Community.Events.Models.AlertManagementPerspectiveEnum.Index:
				{
					break;
				}
			}

			return retValueWrapper;
		}


		/// <summary>
		/// Method responsible for returning localized placeholder value depending on current perspective.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderHelpText(string key)
		{
			IValueWrapper<string> retValueWrapper = null;
			// As with the placeholder value, every perspective falls through to a null help text.
			switch (this.Model.CurrentPerspective)
			{
				case AlneDex.Mvc.Community.Events.Models.AlertManagementPerspectiveEnum.Default:
				{
					break;
				}

				case AlneDex.Mvc.Community.Events.Models.AlertManagementPerspectiveEnum.Index:
				{
					break;
				}
			}

			return retValueWrapper;
		}


		/// <summary>
		/// Method responsible for returning localized placeholder value depending on current perspective.
		/// </summary>
		protected virtual IValueWrapper<string> InitializePerspectivePlaceholderToolTip(string key)
		{
			IValueWrapper<string> retValueWrapper = null;
			// As with the placeholder value, every perspective falls through to a null tooltip.
			switch (this.Model.CurrentPerspective)
			{
				case AlneDex.Mvc.Community.Events.Models.AlertManagementPerspectiveEnum.Default:
				{
					break;
				}

				case AlneDex.Mvc.Community.Events.Models.AlertManagementPerspectiveEnum.Index:
				{
					break;
				}
			}

			return retValueWrapper;
		}


		/// <summary>
		/// Method reponsible for cleaning all elements.
		/// </summary>
		protected virtual void CleanElements()
		{
			// Nulling each cached field forces the lazy Initialize methods to construct fresh
			// elements on their next call. Without this, stale elements bound to an earlier model
			// would be reused.
			this._frmMainForm = null;
			this._frmMainFormDivMainDiv = null;
			this._frmMainFormDivMainDivDivToolbar = null;
			this._tbToolbar = null;
			this._btnCreateAssociation = null;
			this._btnDeleteAssociation = null;
			this._btnSave = null;
			this._tbToolbarBtnClosePopUp = null;
			this._frmMainFormDivMainDivDivFormDiv = null;
			this._frmMainFormDivMainDivDivFormDivDivInfo = null;
			this._frmMainFormDivMainDivDivFormDivDivInfoTblInfoTable = null;
			this._frmMainFormDivMainDivDivFormDivDivInfoTblInfoTableTrRow1 = null;
			this._frmMainFormDivMainDivDivFormDivDivInfoTblInfoTableTrRow1TdCell1 = null;
			this._frmMainFormDivMainDivDivFormDivDivInfoTblInfoTableTrRow1TdCell1ImgImgInfo = null;
			this._frmMainFormDivMainDivDivFormDivDivInfoTblInfoTableTrRow1TdCell2 = null;
			this._lblInfoLabel = null;
			this._fdsDailyNotificationFieldset = null;
			this._fdsDailyNotificationFieldsetDivDailyNotificationDiv = null;
			this._fdsDailyNotificationFieldsetDivDailyNotificationDivDivDailyTimeLabelDiv = null;
			this._lblDailyTimeLabel = null;
			this._fdsDailyNotificationFieldsetDivDailyNotificationDivDivDailyTimeValueDiv = null;
			this._dtmbDailyTimeValue = null;
			this._fdsWeeklyNotificationFieldset = null;
			this._fdsWeeklyNotificationFieldsetDivWeeklyNotificationDayDiv = null;
			this._fdsWeeklyNotificationFieldsetDivWeeklyNotificationDayDivDivWeeklyDayLabelDiv = null;
			this._lblWeeklyDayLabel = null;
			this._fdsWeeklyNotificationFieldsetDivWeeklyNotificationDayDivDivWeeklyDayValueDiv = null;
			this._selWeeklyDayValue = null;
			this._fdsWeeklyNotificationFieldsetDivWeeklyNotificationTimeDiv = null;
			this._fdsWeeklyNotificationFieldsetDivWeeklyNotificationTimeDivDivWeeklyTimeLabelDiv = null;
			this._lblWeeklyTimeLabel = null;
			this._fdsWeeklyNotificationFieldsetDivWeeklyNotificationTimeDivDivWeeklyTimeValueDiv = null;
			this._dtmbWeeklyTimeValue = null;
			this._fdsWeeklyNotificationFieldsetDivWeeklyNotificationTimeDivDivWeeklyTimeDiv = null;
			this._fdsMonthlyNotificationFieldset = null;
			this._fdsMonthlyNotificationFieldsetDivMonthlyNotificationDayDiv = null;
			this._fdsMonthlyNotificationFieldsetDivMonthlyNotificationDayDivDivMonthlyDayLabelDiv = null;
			this._lblMonthlyDayLabel = null;
			this._fdsMonthlyNotificationFieldsetDivMonthlyNotificationDayDivDivMonthlyDayValueDiv = null;
			this._selMonthlyDayValue = null;
			this._fdsMonthlyNotificationFieldsetDivMonthlyNotificationDayDivDivMonthlyTimeDiv = null;
			this._fdsMonthlyNotificationFieldsetDivMonthlyNotificationTimeDiv = null;
			this._fdsMonthlyNotificationFieldsetDivMonthlyNotificationTimeDivDivMonthlyTimeLabelDiv = null;
			this._lblMonthlyTimeLabel = null;
			this._fdsMonthlyNotificationFieldsetDivMonthlyNotificationTimeDivDivMonthlyTimeValueDiv = null;
			this._dtmbMonthlyTimeValue = null;
			this._fdsMonthlyNotificationFieldsetDivMonthlyNotificationTimeDivDivMonthlyTimeDiv = null;
			this._fdsEventTypesFieldset = null;
			this._fdsEventTypesFieldsetDivAlertGroupAssocationDiv = null;
			this._fdsAlertGroupsFieldset = null;
			this._frmMainFormDivMainDivDivToolbarPlaceHolder = null;
			// The placeholder is cleared together with its four buttons. Buttons capture it as
			// ParentElement when created, so it has to be rebuilt before they are.
			this._tbToolBarPlaceholder = null;
			this._tbToolBarPlaceholderBtnCreateAssociation = null;
			this._tbToolBarPlaceholderBtnDeleteAssociation = null;
			this._tbToolBarPlaceholderBtnSave = null;
			this._tbToolBarPlaceholderBtnClosePopUp = null;
		}


		/// <summary>
		/// MVC action that is responsible for setting model default values
		/// </summary>
		protected override void SetModelDefaultValues()
		{
		}

	
		/// <summary>
		/// Method responsible for initializing model attributes 
		/// </summary>
		protected override void InitializeModelAttributes()
		{
		}

		/// <summary>
		///  Controller MVC action that will save the model
		/// </summary>
        public ActionResult Save(FormCollection frmData)
        {
            // A model is created here only when model storage is disabled and no model is present
            // yet. Otherwise the existing model is updated in place.
            if (!this.ModelStorageEnabled && this.Model == null) this.InitializeModel();
            // Form values are written into the model's value nodes first, and then the
            // reference-data version step runs, before any validity check.
            this.UpdateValueNodes(frmData); MainFormUpdateReferenceDataVersionNorm();

     		// The detailed validation below runs only if the model is still marked valid after the
     		// form update.
     		if (this.Model.IsValid)
    		{
    		// The validation context is disposed at the end of the using block, after its nodes
    		// have been checked.
    		using (NodeValidationContext validationContext = new NodeValidationContext())
    		{
    		// The five notification-schedule nodes of the current alert configuration are
    		// registered first. AddValidationNodesForSave can then add more.
    		validationContext.AddNode(this.Model.CurrentAlertConfig.Value.DailyNotificationTime);
    		validationContext.AddNode(this.Model.CurrentAlertConfig.Value.WeeklyNotificationDay);
    		validationContext.AddNode(this.Model.CurrentAlertConfig.Value.WeeklyNotificationTime);
    		validationContext.AddNode(this.Model.CurrentAlertConfig.Value.MonthlyNotificationDay);
    		validationContext.AddNode(this.Model.CurrentAlertConfig.Value.MonthlyNotificationTime);
    		AddValidationNodesForSave();
    		// Model-level validation runs first. The per-node checks run only when it passes.
    		bool validationError = !this.Model.Validate(); 
    		
    		if (!validationError)
    		{
    		foreach (INode validationNode in validationContext.Nodes)
    		{
    		bool isValid = validationNode.Validate();
    		// A node that fails but has null ValidationMessages does not set validationError, so
    		// it cannot make the model invalid here.
    		if (!isValid && validationNode.ValidationMessages != null) 
    		{
    		validationError = true;
    		this.Model.AddValidationMessages(validationNode.ValidationMessages);
    		}
    		}
    		
    		// This assignment is skipped when Model.Validate() returned false, so IsValid then
    		// keeps whatever value it had after that call.
    		this.Model.IsValid = !validationError;
    		}
    		}
    		}
    		

            // This is the second check, which now reflects the result of both validation passes.
            if (this.Model.IsValid)
            {
            // EmptyResult is the fallback. An Ajax request gets it when the before-action meta
            // action fails or when credits are insufficient.
            ActionResult retResult = new EmptyResult();
            // The credit check uses the key "AlertManagement.Save", the same one registered on the
            // Save button.
            if (this.HasCreditsToPerformAction("AlertManagement.Save"))
            {
            // If the before-action meta action returns false, SaveInternal never runs and no
            // credits are charged.
            if (this.ExecuteBeforeActionMetaAction("Save"))
            {
            retResult = this.SaveInternal(frmData);
            this.ExecuteAfterActionMetaAction("Save");
            // Credits are charged only after the after-action meta action and only if the action
            // succeeded. The key is ScreenCode plus ".AlertManagement.Save", so a ScreenCode of
            // "X" yields "X.AlertManagement.Save".
            if (this.IsActionSuccesful()) { CreditManagementHelper.CreditViewAction(this, this.ScreenCode + ".AlertManagement.Save", "AlertManagement", "Community"); }
            }
            else
            {
            // The failure message is added to the model. Only a full page request re-renders it,
            // while an Ajax request receives the empty result.
            this.AddExecuteBeforeActionFailedMessage("Save");
            if(!this.Request.IsAjaxRequest())
            {
            // Elements must be initialized before View is returned, so the page renders with a
            // complete element tree.
            this.InitializeElements();
            retResult = this.View(ViewName, this.Model);
            }
            }}
            else
            {
            // A missing-credit message follows the same path: a full request gets the re-rendered
            // view, and an Ajax request gets the empty result.
            this.AddCreditsInsufficientMessage();
            if(!this.Request.IsAjaxRequest())
            {
            this.InitializeElements();
            retResult = this.View(ViewName, this.Model);
            }
            }return retResult;
            }
            else 
            {
            // For an invalid model, an Ajax caller receives an empty result. A full request
            // re-renders the view with the model and any validation messages added above.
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
		/// Method that will execute save logic called only when model is valid.
		/// </summary>
		protected virtual ActionResult SaveInternal(FormCollection frmData)
		{ this.InitializeElements(); return this.View(ViewName, this.Model); ;
		}


		/// <summary>
		/// Method that will be called before model validation.
		/// </summary>
        protected virtual void AddValidationNodesForSave()
        {
        }


		/// <summary>
		/// Method responsible for filling model with data from FormCollection.
		/// </summary>
		public virtual void FillModelWithMainFormFormData(FormCollection frmData)
		{ 

		}

		/// <summary>
		/// Method responsible for updating model value node with data from FormCollection.
		/// </summary>
		private void MainFormUpdateReferenceDataVersionNorm()
		{ 

		}

		/// <summary>
		/// Method responsible for updating model value node with data from FormCollection.
		/// </summary>
		private void MainFormExtensibleAttributesUpdate()
		{ 

		}

        #region Create Model
		/// <summary>
		/// Method that creates AlertManagement MVC controller model
		/// </summary>
		protected override AlneDex.Mvc.Community.Events.Models.AlertManagementModel CreateModel()
        {
            // The model is created with the Index init action and the perspective currently held
            // in _currentPerspective.
            return new AlneDex.Mvc.Community.Events.Models.AlertManagementModel(AlneDex.Mvc.Community.Events.Models.AlertManagementInitActionEnum.Index , this._currentPerspective);
        }

        #endregion
    }
}
