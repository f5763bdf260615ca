/*
 * Builds the negotiation request edit page's toolbar and the first three of its right-hand buttons
 * (Publish, Update and Finish), each created only once. Every Initialize method checks its backing
 * field for null, so later calls reuse the element already built. The toolbar method assigns its
 * own field first and then calls each child initializer just before adding that child's field to a
 * collection. This order matters because each button reads the toolbar field as its ParentElement.
 * Each element is registered by name through AddViewElementInstance, and button clicks are wired
 * to controller actions through OnClick triggers and GetServiceActionConfiguration.
 */
using System;
using System.Collections.Generic;

using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.MvcLib.Utils;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Trees;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
	public abstract partial class NegotiationRequestEditControllerGenerated : ProcedureDocumentControllerBase<NegotiationRequestEditModel>
	{
		public virtual void InitializeMainFormMainTableRow1Cell1ToolBarElement()
		{
			// The null check makes this method idempotent: a second call leaves the existing
			// toolbar and its child collections untouched.
			if (this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar == null)
			{
				// The toolbar field is assigned here, before any child initializer runs, so the
				// buttons created below can use it as their ParentElement.
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("")
				{
					Controller = this, 
					Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar", 
					ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1, 
					ReleaseName = "BusinessLine", 
					TranslatedTextFunction = (folderName, folderLabel) =>
					{
						return new StringValueWrapper(folderLabel);
					}, 
					DefaultSelected = ToolBarEnum.DorviFenButton, 
					Selected = () =>
					{
						return GetToolBarSelectedItem();
					}
				};
				// A new collection replaces any LeftElements value before the back button is
				// added.
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.LeftElements = new MVCViewElementCollection();
				// The back button's initializer must run before the Add on the next line;
				// otherwise a null field would be added.
				InitializeMainFormMainTableRow1Cell1ToolBarBackElement();
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.LeftElements.Add(this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnBack);
				// The inline script hides the back button in the browser when history.length is 1.
				// The hard-coded selector must match the back button's rendered id, so renaming
				// either id stops the hiding.
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Instructions.Add(new MVCViewLiteralElement(null){Content = "<script> if(history.length == 1) $('#frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnBack').hide(); </script>"});
				// Right-hand buttons are added in the order below, so the collection order is
				// Publish, Update, Finish, Cancel, Edit, PreviousStep, DorviFen, ClosePopUp.
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements = new MVCViewElementCollection();
				InitializePublishNegotiationRequestElement();
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(this._btnPublishNegotiationRequest);
				InitializeUpdateElement();
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(this._btnUpdate);
				InitializeFinishNegotiationRequestElement();
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(this._btnFinishNegotiationRequest);
				InitializeCancelNegotiationRequestElement();
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(this._btnCancelNegotiationRequest);
				InitializeEditNegotiationRequestElement();
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(this._btnEditNegotiationRequest);
				InitializePreviousStepButtonElement();
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(this._btnPreviousStepButton);
				InitializeDorviFenButtonElement();
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(this._btnDorviFenButton);
				InitializeMainFormMainTableRow1Cell1ToolBarClosePopUpElement();
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp);
				// The hook runs after every child is attached, so an override sees the fully
				// populated toolbar.
				OnPageToolBarInitialize(this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar);
				// Registration comes last, so the registered instance is fully configured.
				AddViewElementInstance("MainFormMainTableRow1Cell1ToolBar", this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar);
			}
		}

		public virtual void InitializePublishNegotiationRequestElement()
		{
			if (this._btnPublishNegotiationRequest == null)
			{
				// A single wrapper is shared by HelpText, Title and Text, so all three show the
				// same label.
				StringValueWrapper publishNegotiationRequestLabel = new StringValueWrapper("Publish");
				this._btnPublishNegotiationRequest = new MVCViewButton("BusinessLine.Tendering.NegotiationRequestEdit.btnPublishNegotiationRequest")
				{
					Controller = this, 
					Id = "btnPublishNegotiationRequest", 
					CssClass = "btn btn-secondary btn-sm", 
					IsVisible = new DelegateValueWrapper<bool?>(() =>
					{
						return Object.Equals(Model.CurrentPerspective, NegotiationRequestEditPerspectiveEnum.Update);
					}), 
					ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar, 
					HelpText = publishNegotiationRequestLabel, 
					Title = publishNegotiationRequestLabel, 
					Text = publishNegotiationRequestLabel
				};
				// This block runs only when Text is a StringFormatValueWrapper. Each format value
				// becomes a Key/Value pair with an empty Key, and a value without HasValue becomes
				// an empty string. For example, two values, "A" and one unset, serialize as pairs
				// with the values "A" and "" in the data-sentencevalues attribute.
				if (this._btnPublishNegotiationRequest.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper formatWrapper = this._btnPublishNegotiationRequest.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> value in formatWrapper.Values)
					{
						sentenceValues.Add(new {Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
					}
					this._btnPublishNegotiationRequest.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// A click issues an Ajax GET to the Publish action and blocks the form while the
				// request is running.
				this._btnPublishNegotiationRequest.OnClick.Add(new MVCViewElementCallActionTrigger(){AreaName = AREA_NAME, ControllerName = "NegotiationRequestEdit", ActionName = "Publish", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Get});
				// Ties the button to the service action name "NegotiationRequestEdit.Publish" so
				// the action's configuration can be applied to it.
				GetServiceActionConfiguration(new string[]{"NegotiationRequestEdit.Publish"}, this._btnPublishNegotiationRequest);
				AddViewElementInstance("PublishNegotiationRequest", this._btnPublishNegotiationRequest);
			}
		}

		public virtual void InitializeUpdateElement()
		{
			if (this._btnUpdate == null)
			{
				StringValueWrapper updateLabel = new StringValueWrapper("Update");
				this._btnUpdate = new MVCViewButton("BusinessLine.Tendering.NegotiationRequestEdit.btnUpdate")
				{
					Controller = this, 
					Id = "btnUpdate", 
					CssClass = "btn btn-secondary btn-sm", 
					IsVisible = new DelegateValueWrapper<bool?>(() =>
					{
						return Object.Equals(Model.CurrentPerspective, NegotiationRequestEditPerspectiveEnum.Update);
					}), 
					ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar, 
					HelpText = updateLabel, 
					Title = updateLabel, 
					Text = updateLabel
				};
				if (this._btnUpdate.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper formatWrapper = this._btnUpdate.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> value in formatWrapper.Values)
					{
						sentenceValues.Add(new {Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
					}
					this._btnUpdate.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// The first click trigger POSTs to SaveViewModel with two arguments, each taking
				// the JSON of a named view model. BusinessItemValues is sent as
				// viewModelsDataJSONStringBusinessItemValues, and PriceListLineValues as
				// viewModelsDataJSONPricelistLineValues. The server parameter names must match
				// these strings.
				this._btnUpdate.OnClick.Add(new MVCViewElementCallActionTrigger(){AreaName = AREA_NAME, ControllerName = "NegotiationRequestEdit", ActionName = "SaveViewModel", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Post, Arguments = new MVCViewArgumentCollection(new [] {
				new MVCViewArgument(){Name = "viewModelsDataJSONStringBusinessItemValues", Value = new MVCViewGetViewModelsJSONArgumentValue(){ViewModelName = new StringValueWrapper("BusinessItemValues")}}, 
				new MVCViewArgument(){Name = "viewModelsDataJSONPricelistLineValues", Value = new MVCViewGetViewModelsJSONArgumentValue(){ViewModelName = new StringValueWrapper("PriceListLineValues")}}})});
				// A second trigger, a postback to Save, is added after SaveViewModel, so it sits
				// second in the OnClick list. It takes AreaName and ControllerName from this
				// controller instead of the constants used above.
				this._btnUpdate.OnClick.Add(new MVCViewElementPostBackTrigger(){AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "Save", UseAjax = true, BlockForm = true});
				// Both action names are passed because this button triggers two actions.
				GetServiceActionConfiguration(new string[]{"NegotiationRequestEdit.SaveViewModel", "NegotiationRequestEdit.Save"}, this._btnUpdate);
				AddViewElementInstance("Update", this._btnUpdate);
			}
		}

		public virtual void InitializeFinishNegotiationRequestElement()
		{
			if (this._btnFinishNegotiationRequest == null)
			{
				StringValueWrapper finishNegotiationRequestLabel = new StringValueWrapper("Finish");
				// No IsVisible delegate is set here, so unlike Publish and Update this button's
				// visibility does not depend on the perspective.
				this._btnFinishNegotiationRequest = new MVCViewButton("BusinessLine.Tendering.NegotiationRequestEdit.btnFinishNegotiationRequest")
				{
					Controller = this, 
					Id = "btnFinishNegotiationRequest", 
					CssClass = "btn btn-secondary btn-sm", 
					ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar, 
					HelpText = finishNegotiationRequestLabel, 
					Title = finishNegotiationRequestLabel, 
					Text = finishNegotiationRequestLabel
				};
				if (this._btnFinishNegotiationRequest.Text is StringFormatValueWrapper)
				{
					List<object> sentenceValues = new List<object>();
					StringFormatValueWrapper formatWrapper = this._btnFinishNegotiationRequest.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> value in formatWrapper.Values)
					{
						sentenceValues.Add(new {Key = string.Empty, Value = value.HasValue ? value.Value : string.Empty});
					}
					this._btnFinishNegotiationRequest.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// A click issues an Ajax GET to the Finish action, blocking the form while it
				// runs.
				this._btnFinishNegotiationRequest.OnClick.Add(new MVCViewElementCallActionTrigger(){AreaName = AREA_NAME, ControllerName = "NegotiationRequestEdit", ActionName = "Finish", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Get});
				GetServiceActionConfiguration(new string[]{"NegotiationRequestEdit.Finish"}, this._btnFinishNegotiationRequest);
				AddViewElementInstance("FinishNegotiationRequest", this._btnFinishNegotiationRequest);
			}
		}

	}
}
