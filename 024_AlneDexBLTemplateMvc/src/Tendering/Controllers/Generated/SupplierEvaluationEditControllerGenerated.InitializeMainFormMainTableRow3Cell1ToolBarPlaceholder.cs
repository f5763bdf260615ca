/*
 * Builds the toolbar that sits in row 3, cell 1 of the main form's table, with a Cancel link on
 * the left and Save, Save and Return and Close buttons on the right. Each initializer creates its
 * element only while its backing field is null, stores it in that field, and then wires texts,
 * visibility and click triggers. The toolbar initializer calls the four child initializers and
 * adds whatever each leaves in its field. It reads the row-1 toolbar and the row-3 cell fields, so
 * those must be set before it runs, or the property reads throw a NullReferenceException.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
	using Fenlalio.CommonLibrary.MvcLib;
	using Fenlalio.CommonLibrary.MvcLib.Controllers;
	using Fenlalio.CommonLibrary.MvcLib.Helpers;
	using Fenlalio.CommonLibrary.MvcLib.Expressions;
	using System;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	using System.Web.Mvc;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
	using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menus;
	using Fenlalio.CommonLibrary.Extensions;
	using Fenlalio.CommonLibrary.Common;
	using Fenlalio.CommonLibrary.Services.Contracts;
	using Fenlalio.CommonLibrary.Services;
	using Fenlalio.CommonLibrary.MetaModels;
	using Fenlalio.CommonLibrary.Common.ServiceContracts;
	using Fenlalio.CommonLibrary.Services.Contracts.Common;
	using Fenlalio.CommonLibrary.EntitiesBase;
	using AlneDex.BLTemplate.Mvc.Tendering.Models;
	using AlneDex.BLTemplate.Mvc.Common;
	
	public abstract partial class SupplierEvaluationEditControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.SupplierEvaluationEditModel> {
		
		/// <summary>
		/// Later calls are no-ops once the field is set, so children are never rebuilt or added
		/// twice.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderElement() {
			if (this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder==null) {
				// DefaultSelected and Selected are read from the row-1 toolbar at construction
				// time. The translation function ignores the folder name and returns the label
				// unchanged.
				var element = new MVCViewToolBarWidget<ToolBarEnum>("") {
				Controller = this,
				Id = "frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceholder",
				CssClass = "ToolBarPlaceHolder",
				ParentElement = this._frmMainFormTblMainTableTrRow3TdCell1,
				DefaultSelected = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.DefaultSelected,
				Selected = this._frmMainFormTblMainTableTrRow1TdCell1TbToolBar.Selected,
				ReleaseName = "BusinessLine",
				TranslatedTextFunction = ((string folderName, string folderLabel) => new StringValueWrapper(folderLabel)),
				};
				// The field is assigned before any child initializer runs because each child takes
				// it as its ParentElement; assigning it later would leave the children with a null
				// parent.
				this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder = element;
				// The collection must exist before the Add below. Each Add reads the field the
				// preceding initializer filled, so an element that already existed is added as it
				// is.
				this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder.LeftElements = new MVCViewElementCollection();
				this.InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderBackElement();
				this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder.LeftElements.Add(this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack);
				this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder.RightElements = new MVCViewElementCollection();
				this.InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderSaveElement();
				this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder.RightElements.Add(this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSave);
				this.InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderSaveAndReturnElement();
				this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder.RightElements.Add(this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAndReturn);
				this.InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderClosePopUpElement();
				this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder.RightElements.Add(this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp);
				// The hook runs once, after the left link and all three right buttons are in
				// place.
				this.OnPageToolBarInitialize(this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder);
			}
		}
		
		/// <summary>
		/// The button is hidden while Model.CurrentPerspective equals SupplierEvaluationView. The
		/// check sits in a delegate, so the perspective is read when visibility is asked for, not
		/// when the button is built.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderSaveElement() {
			if (this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSave==null) {
				var element = new MVCViewButton() {
				Controller = this,
				Id = "frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceholder_btnSave",
				CssClass = "btn btn-secondary btn-sm",
				IsVisible = new DelegateValueWrapper<bool?>(() => !object.Equals(this.Model.CurrentPerspective, SupplierEvaluationEditPerspectiveEnum.SupplierEvaluationView)),
				ParentElement = this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder,
				HelpText = this.InitializePerspectivePlaceholderHelpText("SaveButton"),
				Title = this.InitializePerspectivePlaceholderToolTip("SaveButton"),
				};
				this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSave = element;
				// The display text, help text and tooltip all come from the "SaveButton"
				// perspective placeholder key.
				this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSave.Text = this.InitializePerspectivePlaceholderValue("SaveButton", this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSave);
				this.InitializePerspectivePlaceholderValue("SaveButton", this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSave);
				// The first click trigger sends an AJAX POST to SaveViewModel in this area and
				// blocks the form while it runs. Each argument's value is the JSON of the
				// client-side view model named in its StringValueWrapper.
				this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSave.OnClick.Add(new MVCViewElementCallActionTrigger() {
				AreaName = AREA_NAME,
				ControllerName = "SupplierEvaluationEdit",
				ActionName = "SaveViewModel",
				UseAjax = true,
				BlockForm = true,
				Method = HttpVerbs.Post,
				Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
				new MVCViewArgument() {
					// This Name is the request field the server action receives, so renaming it
					// means renaming the matching action parameter too.
					Name = "viewModelsDataJSONStringBusinessItemValues",
					Value = new MVCViewGetViewModelsJSONArgumentValue() {
					ViewModelName = new StringValueWrapper("BusinessItemValues")
				}
				}, 
				new MVCViewArgument() {
					Name = "viewModelsDataJSONPricelistLineValues",
					Value = new MVCViewGetViewModelsJSONArgumentValue() {
					ViewModelName = new StringValueWrapper("PriceListLineValues")
				}
				}}),
				});
				// The second trigger posts the form back to the Save action of this controller; it
				// is added after the SaveViewModel call in the click list.
				this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSave.OnClick.Add(new MVCViewElementPostBackTrigger() {
				AreaName = this.AreaName,
				ControllerName = this.ControllerName,
				BypassFormSubmit = false,
				ActionName = "Save",
				UseAjax = true,
				BlockForm = true
				});
				// Both action keys are passed, so configuration for either service action is
				// applied to this one button.
				this.GetServiceActionConfiguration(new string[] {
						"SupplierEvaluationEdit.SaveViewModel",
						"SupplierEvaluationEdit.Save"}, this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSave);
			}
		}
		
		/// <summary>
		/// Mirrors the Save button, with the "SaveAndReturnButton" placeholder key and
		/// SaveAndReturn as the postback action; visibility follows the same perspective rule.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderSaveAndReturnElement() {
			if (this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAndReturn==null) {
				var element = new MVCViewButton() {
				Controller = this,
				Id = "frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceholder_btnSaveAndReturn",
				CssClass = "btn btn-secondary btn-sm",
				IsVisible = new DelegateValueWrapper<bool?>(() => !object.Equals(this.Model.CurrentPerspective, SupplierEvaluationEditPerspectiveEnum.SupplierEvaluationView)),
				ParentElement = this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder,
				HelpText = this.InitializePerspectivePlaceholderHelpText("SaveAndReturnButton"),
				Title = this.InitializePerspectivePlaceholderToolTip("SaveAndReturnButton"),
				};
				this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAndReturn = element;
				this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAndReturn.Text = this.InitializePerspectivePlaceholderValue("SaveAndReturnButton", this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAndReturn);
				this.InitializePerspectivePlaceholderValue("SaveAndReturnButton", this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAndReturn);
				this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAndReturn.OnClick.Add(new MVCViewElementCallActionTrigger() {
				AreaName = AREA_NAME,
				ControllerName = "SupplierEvaluationEdit",
				ActionName = "SaveViewModel",
				UseAjax = true,
				BlockForm = true,
				Method = HttpVerbs.Post,
				Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] {
				new MVCViewArgument() {
					Name = "viewModelsDataJSONStringBusinessItemValues",
					Value = new MVCViewGetViewModelsJSONArgumentValue() {
					ViewModelName = new StringValueWrapper("BusinessItemValues")
				}
				}, 
				new MVCViewArgument() {
					Name = "viewModelsDataJSONPricelistLineValues",
					Value = new MVCViewGetViewModelsJSONArgumentValue() {
					ViewModelName = new StringValueWrapper("PriceListLineValues")
				}
				}}),
				});
				// Only this action name differs from the Save button's postback trigger.
				this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAndReturn.OnClick.Add(new MVCViewElementPostBackTrigger() {
				AreaName = this.AreaName,
				ControllerName = this.ControllerName,
				BypassFormSubmit = false,
				ActionName = "SaveAndReturn",
				UseAjax = true,
				BlockForm = true
				});
				this.GetServiceActionConfiguration(new string[] {
						"SupplierEvaluationEdit.SaveViewModel",
						"SupplierEvaluationEdit.SaveAndReturn"}, this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnSaveAndReturn);
			}
		}
		
		/// <summary>
		/// The close button runs only client-side script; no server action is attached.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderClosePopUpElement() {
			// One wrapper instance serves as both HelpText and Text.
			var helpTextResult = new StringValueWrapper("Close");
			if (this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp==null) {
				// Visible when the model's popup flag is true or, if it is false, when
				// IsSupportController is true. The double Value read requires DisplayViewAsPopup
				// and its inner value to be set whenever visibility is evaluated.
				var element = new MVCViewButton("BusinessLine.Tendering.SupplierEvaluationEdit.frmMainForm_tblMainTable_trRow1_tdCell1_tbToolBar_btnClosePopUp") {
				Controller = this,
				Id = "frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceholder_btnClosePopUp",
				IsVisible = new DelegateValueWrapper<bool?>(() => this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController),
				ParentElement = this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder,
				HelpText = helpTextResult,
				Text = helpTextResult,
				};
				this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp = element;
				// For a format-string text, each format value becomes an entry with an empty Key,
				// and a value without HasValue becomes an empty string. For example, values "A"
				// and one without a value give [{Key:"",Value:"A"},{Key:"",Value:""}], which is
				// stored as the data-sentencevalues attribute.
				if ((this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp.Text is StringFormatValueWrapper)) {
					var sentenceValues = new List<object>();
					var stringFormatText = (this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp.Text as StringFormatValueWrapper);
					foreach (var formatValue in stringFormatText.Values) {
						sentenceValues.Add(new {
									Key = string.Empty, 
									Value = (formatValue.HasValue ? formatValue.Value : string.Empty) });
					}
					this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// Clicking calls the page's CloseModalSupportView JavaScript function by name, so
				// that function must exist on the rendered page.
				this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() {
				MethodName = "CloseModalSupportView",
				});
			}
		}
		
		/// <summary>
		/// Builds the "Cancel" link on the left of the toolbar. It never opens in a new window,
		/// because its delegate always returns false.
		/// </summary>
		public virtual void InitializeMainFormMainTableRow3Cell1ToolBarPlaceholderBackElement() {
			if (this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack==null) {
				var element = new MVCViewLink("BusinessLine.Tendering.SupplierEvaluationEdit.nullCancel") {
				Controller = this,
				Id = "frmMainForm_tblMainTable_trRow3_tdCell1_tbToolBarPlaceholder_lnkBack",
				CssClass = "LinkBack",
				ParentElement = this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholder,
				Text = new StringValueWrapper("Cancel"),
				OpenInNewWindow = new DelegateValueWrapper<bool>(() => false),
				};
				this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack = element;
				// Same sentence-values serialization as the close button, applied to the link
				// text.
				if ((this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack.Text is StringFormatValueWrapper)) {
					var sentenceValues = new List<object>();
					var stringFormatText = (this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack.Text as StringFormatValueWrapper);
					foreach (var formatValue in stringFormatText.Values) {
						sentenceValues.Add(new {
									Key = string.Empty, 
									Value = (formatValue.HasValue ? formatValue.Value : string.Empty) });
					}
					this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceValues);
				}
				// The lambda reads Model.PreviousContextUrl when the trigger fires, so it uses the
				// URL current at that time rather than at build time.
				this._frmMainFormTblMainTableTrRow3TdCell1TbToolBarPlaceholderLnkBack.OnClick.Add(new MVCViewElementRedirectToRefererTrigger() {
				Controller = this,
				Referer = (() => this.Model.PreviousContextUrl),
				});
			}
		}
		
		/// <summary>
		/// Base elements are initialized first, then the main form, and the after-initialize hook
		/// runs last, once all elements exist.
		/// </summary>
		public override void InitializeElements() {
			base.InitializeElements();
			this.InitializeMainFormElement();
			this.OnAfterInitializeElements();
		}
	}
}
