/*
 * Builds the toolbar in the first cell of the first row of the edit form's main table: a Cancel
 * link on the left, and Save, Save-and-return and Close buttons on the right. Each initializer
 * creates its element only when its backing field is null, so repeated calls reuse the same
 * instance. The toolbar field is assigned before its child initializers run, because each child
 * reads it as its ParentElement. Visibility and redirect targets are delegates, so they read the
 * model when evaluated rather than at construction.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Builders;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class SupplierEvaluationEditControllerGenerated : BusinessLineControllerBase<SupplierEvaluationEditModel>
	{
		/// <summary>
		/// Creates the cell once and fills it with the toolbar; a second call leaves the existing
		/// cell and its children untouched.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow1Cell1Element()
		{

			if(this._frmMainFormTblMainTableTrRow1TdCell1 == null)
			{ 
				// ParentElement copies whatever the row field holds right now, so it will not
				// follow the row if that field is assigned later.
				this._frmMainFormTblMainTableTrRow1TdCell1 = new MVCViewTableCell() { Controller = this, Id = "frmMainForm_tblMainTable_trRow1_tdCell1", ParentElement = this._frmMainFormTblMainTableTrRow1 };
                this._frmMainFormTblMainTableTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
	
				// Must run before the Add below, otherwise on the first call the toolbar field
				// would still be null and a null child would be added.
				InitializeMainFormMainTableRow1Cell1ToolBarElement();
				this._frmMainFormTblMainTableTrRow1TdCell1.ChildElements.Add(this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar);
			}
    }

		public virtual void InitializeMainFormMainTableRow1Cell1ToolBarElement()
		{

			if(this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar == null)
			{ 
				// Selected is re-evaluated each time it is read, with Save as the fallback.
				// TranslatedTextFunction ignores the folder name and wraps the label unchanged.
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar = new MVCViewToolBarWidget<ToolBarEnum>("") { Controller = this, Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar", ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1,
                    DefaultSelected = ToolBarEnum.Save, Selected = () => this.GetToolBarSelectedItem(), ReleaseName = "BusinessLine", TranslatedTextFunction = (folderName, folderLabel) => { return new StringValueWrapper(folderLabel); } };
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.LeftElements = new MVCViewElementCollection();
	
				InitializeMainFormMainTableRow1Cell1ToolBarBackElement();
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.LeftElements.Add(this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack);
				// Inline script hides the back link when the browser history holds only this page.
				// The selector must match the link Id set in the back-link initializer.
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Instructions.Add(new MVCViewLiteralElement() { Content = "<script> if(history.length == 1) $('#frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack').hide(); </script>" });
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements = new MVCViewElementCollection();
	
				// Right-hand elements keep the order in which they are added: Save, then
				// Save-and-return, then Close.
				InitializeSaveElement();
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(this._btnSave);
				
			InitializeSaveAndReturnElement();
			this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(this._btnSaveAndReturn);

				InitializeMainFormMainTableRow1Cell1ToolBarClosePopUpElement();
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.RightElements.Add(this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp);
		
				// Extension hook, called only on first creation and only after both sides are
				// fully populated.
				this.OnPageToolBarInitialize(this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar);
			}
    }

		public virtual void InitializeSaveElement()
		{

			if(this._btnSave == null)
			{ 
				// Visibility is a delegate, so the button hides whenever the model's current
				// perspective is the read-only SupplierEvaluationView, even if the perspective
				// changes after construction.
				this._btnSave = new MVCViewButton() { Controller = this, Id = "btnSave", CssClass = "btn btn-secondary btn-sm", IsVisible = new DelegateValueWrapper<bool?>(() => !Equals(Model.CurrentPerspective, SupplierEvaluationEditPerspectiveEnum.SupplierEvaluationView)), ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
                    HelpText = InitializePerspectivePlaceholderHelpText("SaveButton"),
                    Title = InitializePerspectivePlaceholderToolTip("SaveButton"),
                };
                // Button text comes from the perspective placeholder keyed by "SaveButton", which
                // is also the key for its help text and tooltip.
                this._btnSave.Text = InitializePerspectivePlaceholderValue("SaveButton",this._btnSave);
				InitializePerspectivePlaceholderValue("SaveButton",this._btnSave); 
                
				// First click trigger is an AJAX POST to SaveViewModel. It carries two arguments,
				// each holding the JSON of a named client view model (BusinessItemValues and
				// PriceListLineValues), and blocks the form while running.
				this._btnSave.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "SupplierEvaluationEdit", ActionName = "SaveViewModel", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Post
            ,Arguments = new MVCViewArgumentCollection(){new MVCViewArgument(){Name = "viewModelsDataJSONStringBusinessItemValues", Value = new MVCViewGetViewModelsJSONArgumentValue(){ViewModelName = new StringValueWrapper("BusinessItemValues")}}, new MVCViewArgument(){Name = "viewModelsDataJSONPricelistLineValues", Value = new MVCViewGetViewModelsJSONArgumentValue(){ViewModelName = new StringValueWrapper("PriceListLineValues")}}}});
				// Added after the call-action trigger, so it comes second in the OnClick list. It
				// posts the form back to this controller's Save action.
				this._btnSave.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "Save", UseAjax = true, BlockForm = true });
			
				// Registers the button against both actions its triggers reach, SaveViewModel and
				// Save.
				this.GetServiceActionConfiguration(new[]{"SupplierEvaluationEdit.SaveViewModel","SupplierEvaluationEdit.Save"}, this._btnSave);
			}
    }

		public virtual void InitializeSaveAndReturnElement()
		{

			if(this._btnSaveAndReturn == null)
			{ 
				// Same visibility rule as Save: hidden in the SupplierEvaluationView perspective.
				this._btnSaveAndReturn = new MVCViewButton() { Controller = this, Id = "btnSaveAndReturn", CssClass = "btn btn-secondary btn-sm", IsVisible = new DelegateValueWrapper<bool?>(() => !Equals(Model.CurrentPerspective, SupplierEvaluationEditPerspectiveEnum.SupplierEvaluationView)), ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
                    HelpText = InitializePerspectivePlaceholderHelpText("SaveAndReturnButton"),
                    Title = InitializePerspectivePlaceholderToolTip("SaveAndReturnButton"),
                };
                this._btnSaveAndReturn.Text = InitializePerspectivePlaceholderValue("SaveAndReturnButton",this._btnSaveAndReturn);
				InitializePerspectivePlaceholderValue("SaveAndReturnButton",this._btnSaveAndReturn); 
                
				// Sends the same view-model JSON payload as Save, so both buttons persist the grid
				// data the same way before their own postback.
				this._btnSaveAndReturn.OnClick.Add(new MVCViewElementCallActionTrigger() { AreaName = AREA_NAME, ControllerName = "SupplierEvaluationEdit", ActionName = "SaveViewModel", UseAjax = true, BlockForm = true, Method = System.Web.Mvc.HttpVerbs.Post
            ,Arguments = new MVCViewArgumentCollection(){new MVCViewArgument(){Name = "viewModelsDataJSONStringBusinessItemValues", Value = new MVCViewGetViewModelsJSONArgumentValue(){ViewModelName = new StringValueWrapper("BusinessItemValues")}}, new MVCViewArgument(){Name = "viewModelsDataJSONPricelistLineValues", Value = new MVCViewGetViewModelsJSONArgumentValue(){ViewModelName = new StringValueWrapper("PriceListLineValues")}}}});
            // Differs from Save only in the postback action, SaveAndReturn.
            this._btnSaveAndReturn.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = this.AreaName, ControllerName = this.ControllerName, BypassFormSubmit = false, ActionName = "SaveAndReturn", UseAjax = true, BlockForm = true });
			
				this.GetServiceActionConfiguration(new[]{"SupplierEvaluationEdit.SaveViewModel","SupplierEvaluationEdit.SaveAndReturn"}, this._btnSaveAndReturn);
			}
    }

		public virtual void InitializeMainFormMainTableRow1Cell1ToolBarClosePopUpElement()
		{
			// The wrapper is built on every call, but it is used only when the button does not
			// exist yet. The same instance feeds the help text, title and text.
			var closePopUpText = new StringValueWrapper("Close");
			if(this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp == null)
			{ 
				// The delegate short-circuits: IsSupportController is read only when the model's
				// popup flag is false.
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp = new MVCViewButton("BusinessLine.Tendering.SupplierEvaluationEdit.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp") { Controller = this, Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp", IsVisible = new DelegateValueWrapper<bool?>(() => Model.DisplayViewAsPopup.Value.Value || this.IsSupportController), ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
                    HelpText = closePopUpText,
                    Title = closePopUpText,
                    Text = closePopUpText,};
				// Runs only when the text is a format wrapper. Each format value becomes an object
				// with an empty language key and its label, or an empty string when it has no
				// value. For example, values "A" and none serialize to
				// [{TypeLangKey:"",TypeLabel:"A"},{TypeLangKey:"",TypeLabel:""}] in
				// data-sentencevalues.
				if(this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text is StringFormatValueWrapper)
				{
						var sentenceValues = new List<object>();
						var sentenceText = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Text as StringFormatValueWrapper;
						foreach(var item in sentenceText.Values)
						{
								sentenceValues.Add(new 
								{
										TypeLangKey = "",
										TypeLabel = item.HasValue ? item.Value : String.Empty
								});
						}
						this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				// The click runs the client-side function CloseModalSupportView, with no server
				// round trip.
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalSupportView" });
			
			}
    }

		public virtual void InitializeMainFormMainTableRow1Cell1ToolBarBackElement()
		{
			// A single wrapper supplies the link's help text, title and text.
			var cancelText = new StringValueWrapper("Cancel");
			if(this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack == null)
			{ 
				// This Id is what the toolbar's history script selects to hide the link.
				// OpenInNewWindow is a delegate that always yields false.
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack = new MVCViewLink("BusinessLine.Tendering.SupplierEvaluationEdit.nullCancel") { Controller = this, Id = "frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_lnkBack", CssClass = "LinkBack", ParentElement = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar,
                    HelpText = cancelText,
                    Title = cancelText,
                    Text = cancelText,                OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)};

				// Same sentence-value serialization as the Close button, applied to the link text.
				if(this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Text is StringFormatValueWrapper)
				{
						var sentenceValues = new List<object>();
						var sentenceText = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Text as StringFormatValueWrapper;
						foreach(var item in sentenceText.Values)
						{
								sentenceValues.Add(new 
								{
										TypeLangKey = "",
										TypeLabel = item.HasValue ? item.Value : String.Empty
								});
						}
						this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}

				// The referer URL is a delegate, so Model.PreviousContextUrl is read when the
				// trigger uses it, not when the link is built.
				this._frmMainFormTblMainTableTrRow1TdCell1TbToolBarLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger(){ Controller = this, Referer = () => Model.PreviousContextUrl});
			
			}
    }
 }
}
