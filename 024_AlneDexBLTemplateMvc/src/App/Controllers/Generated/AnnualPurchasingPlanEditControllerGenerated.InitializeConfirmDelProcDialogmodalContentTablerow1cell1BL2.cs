/*
 * Builds, on first use, the lower part of the confirm-dissociation dialog: breaklines and two
 * labels in a table cell, plus Cancel and Confirm buttons on the dialog itself. Each element is
 * created once, given this controller, an Id and a parent element, then registered by name through
 * AddViewElementInstance. InitializeElements runs the base setup, then each top-level section
 * initializer in a fixed order, then the OnAfterInitializeElements hook. The Values Resolver
 * methods pick placeholder text from the model's current perspective and a key. Labels and buttons
 * whose text is a format wrapper also store their values, serialized, in a data-sentencevalues
 * attribute.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using AlneDex.BLTemplate.Mvc.App.Models;

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated
{
	/// <summary>
	/// 'AnnualPurchasingPlanEdit' specialized controller (Generated Version)
	/// </summary>
	public abstract partial class AnnualPurchasingPlanEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.App.Models.AnnualPurchasingPlanEditModel>
	{
		/// <summary>
		/// Initialize <strong>ConfirmDelProcDialogmodalContentTablerow1cell1BL2</strong> element
		/// </summary>
		public virtual void InitializeConfirmDelProcDialogmodalContentTablerow1cell1BL2Element()
		{
			// The null check makes this body run once per controller instance; later calls keep
			// the existing breakline and its registration as they are.
			if (this._mdboxConfirmDelProcDialogTblmodalContentTableTrrow1Tdcell1BrkBL2 == null)
			{
				// The breakline gets null as its constructor argument, while the labels and
				// buttons below receive a sentence code string.
				this._mdboxConfirmDelProcDialogTblmodalContentTableTrrow1Tdcell1BrkBL2 = new MVCViewBreakline(null);
				
				_mdboxConfirmDelProcDialogTblmodalContentTableTrrow1Tdcell1BrkBL2.Controller = this;
				_mdboxConfirmDelProcDialogTblmodalContentTableTrrow1Tdcell1BrkBL2.Id = "mdboxConfirmDelProcDialog_tblmodalContentTable_trrow1_tdcell1_brkBL2";
				// The cell field is read when this line runs, so the cell should already be
				// initialized; if the field is still null, the breakline gets a null parent.
				_mdboxConfirmDelProcDialogTblmodalContentTableTrrow1Tdcell1BrkBL2.ParentElement = this._mdboxConfirmDelProcDialogTblmodalContentTableTrrow1Tdcell1;
				// Registration comes last, after Controller, Id and parent are set, and its key
				// differs from the Id string.
				AddViewElementInstance("ConfirmDelProcDialogmodalContentTablerow1cell1BL2", _mdboxConfirmDelProcDialogTblmodalContentTableTrrow1Tdcell1BrkBL2);
			}
		}

		/// <summary>
		/// Initialize <strong>ConfirmDelProcDialoglblMiddle</strong> element
		/// </summary>
		public virtual void InitializeConfirmDelProcDialoglblMiddleElement()
		{
			if (this._lblConfirmDelProcDialoglblMiddle == null)
			{
				// This wrapper holds the format string and the model's BuyerDossierReference, and
				// HelpText and Title share it; Text below gets a second wrapper built the same
				// way, so changing one leaves the other untouched.
				var _sentence__lblConfirmDelProcDialoglblMiddle = new StringFormatValueWrapper()
				{
					FormatString = new StringValueWrapper("{0} is being dissociated."),
					Values = new CustomList<IValueWrapper<String>>()
					{
					Model.BuyerDossierReference,
					}

				};
				this._lblConfirmDelProcDialoglblMiddle = new MVCViewLabel(@"BusinessLine.App.AnnualPurchasingPlanEdit.lblConfirmDelProcDialoglblMiddle");
				
				_lblConfirmDelProcDialoglblMiddle.Controller = this;
				_lblConfirmDelProcDialoglblMiddle.Id = "lblConfirmDelProcDialoglblMiddle";
				_lblConfirmDelProcDialoglblMiddle.ParentElement = this._mdboxConfirmDelProcDialogTblmodalContentTableTrrow1Tdcell1;
				_lblConfirmDelProcDialoglblMiddle.HelpText = _sentence__lblConfirmDelProcDialoglblMiddle;
				_lblConfirmDelProcDialoglblMiddle.Title = _sentence__lblConfirmDelProcDialoglblMiddle;
				_lblConfirmDelProcDialoglblMiddle.Text = new StringFormatValueWrapper()
				{
					FormatString = new StringValueWrapper("{0} is being dissociated."),
					Values = new CustomList<IValueWrapper<String>>()
					{
						Model.BuyerDossierReference,
					}

				};
				// Text was assigned a StringFormatValueWrapper just above, so this branch is taken
				// here.
				if(_lblConfirmDelProcDialoglblMiddle.Text as StringFormatValueWrapper != null)
				{
					// Unlike the loop used by the other elements, this builds exactly one entry
					// straight from the model. For a reference holding, say, BD-7, the list is one
					// object with __txt empty and __val "BD-7". With no value, __val is an empty
					// string.
					List<object> tParam = new List<object>() { new { __txt = string.Empty, __val = Model.BuyerDossierReference.HasValue ? Model.BuyerDossierReference.Value.ToString() : string.Empty } };
					// The list is serialized with JsonHelper.SerializeToHtmlAttribute and kept in
					// the label's data-sentencevalues attribute, next to the "{0} is being
					// dissociated." format text.
					_lblConfirmDelProcDialoglblMiddle.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tParam);
				}
				AddViewElementInstance("ConfirmDelProcDialoglblMiddle", _lblConfirmDelProcDialoglblMiddle);
			}
		}

		/// <summary>
		/// Initialize <strong>ConfirmDelProcDialogmodalContentTablerow1cell1BL3</strong> element
		/// </summary>
		public virtual void InitializeConfirmDelProcDialogmodalContentTablerow1cell1BL3Element()
		{
			// Same once-only pattern as the BL2 breakline, under the same cell; only the field, Id
			// and registration key differ.
			if (this._mdboxConfirmDelProcDialogTblmodalContentTableTrrow1Tdcell1BrkBL3 == null)
			{
				this._mdboxConfirmDelProcDialogTblmodalContentTableTrrow1Tdcell1BrkBL3 = new MVCViewBreakline(null);
				
				_mdboxConfirmDelProcDialogTblmodalContentTableTrrow1Tdcell1BrkBL3.Controller = this;
				_mdboxConfirmDelProcDialogTblmodalContentTableTrrow1Tdcell1BrkBL3.Id = "mdboxConfirmDelProcDialog_tblmodalContentTable_trrow1_tdcell1_brkBL3";
				_mdboxConfirmDelProcDialogTblmodalContentTableTrrow1Tdcell1BrkBL3.ParentElement = this._mdboxConfirmDelProcDialogTblmodalContentTableTrrow1Tdcell1;
				AddViewElementInstance("ConfirmDelProcDialogmodalContentTablerow1cell1BL3", _mdboxConfirmDelProcDialogTblmodalContentTableTrrow1Tdcell1BrkBL3);
			}
		}

		/// <summary>
		/// Initialize <strong>ConfirmDelProcDialogmodalContentTablerow1cell1BL4</strong> element
		/// </summary>
		public virtual void InitializeConfirmDelProcDialogmodalContentTablerow1cell1BL4Element()
		{
			// A fourth breakline under the same cell, built like BL2 and BL3 and registered under
			// its own key.
			if (this._mdboxConfirmDelProcDialogTblmodalContentTableTrrow1Tdcell1BrkBL4 == null)
			{
				this._mdboxConfirmDelProcDialogTblmodalContentTableTrrow1Tdcell1BrkBL4 = new MVCViewBreakline(null);
				
				_mdboxConfirmDelProcDialogTblmodalContentTableTrrow1Tdcell1BrkBL4.Controller = this;
				_mdboxConfirmDelProcDialogTblmodalContentTableTrrow1Tdcell1BrkBL4.Id = "mdboxConfirmDelProcDialog_tblmodalContentTable_trrow1_tdcell1_brkBL4";
				_mdboxConfirmDelProcDialogTblmodalContentTableTrrow1Tdcell1BrkBL4.ParentElement = this._mdboxConfirmDelProcDialogTblmodalContentTableTrrow1Tdcell1;
				AddViewElementInstance("ConfirmDelProcDialogmodalContentTablerow1cell1BL4", _mdboxConfirmDelProcDialogTblmodalContentTableTrrow1Tdcell1BrkBL4);
			}
		}

		/// <summary>
		/// Initialize <strong>ConfirmDelProcDialoglblBottom</strong> element
		/// </summary>
		public virtual void InitializeConfirmDelProcDialoglblBottomElement()
		{
			if (this._lblConfirmDelProcDialoglblBottom == null)
			{
				// One plain wrapper serves HelpText, Title and Text alike, so the three always
				// start with the same sentence.
				var _sentence__lblConfirmDelProcDialoglblBottom = new StringValueWrapper(@"Do you want to proceed?");
				this._lblConfirmDelProcDialoglblBottom = new MVCViewLabel(@"BusinessLine.App.AnnualPurchasingPlanEdit.lblConfirmDelProcDialoglblBottom");
				
				_lblConfirmDelProcDialoglblBottom.Controller = this;
				_lblConfirmDelProcDialoglblBottom.Id = "lblConfirmDelProcDialoglblBottom";
				_lblConfirmDelProcDialoglblBottom.ParentElement = this._mdboxConfirmDelProcDialogTblmodalContentTableTrrow1Tdcell1;
				_lblConfirmDelProcDialoglblBottom.HelpText = _sentence__lblConfirmDelProcDialoglblBottom;
				_lblConfirmDelProcDialoglblBottom.Title = _sentence__lblConfirmDelProcDialoglblBottom;
				_lblConfirmDelProcDialoglblBottom.Text = _sentence__lblConfirmDelProcDialoglblBottom;
				// The block runs only when Text is a StringFormatValueWrapper. It then adds one
				// entry per wrapped value, using the value when HasValue is true and an empty
				// string otherwise, and stores the serialized list in data-sentencevalues.
				if(_lblConfirmDelProcDialoglblBottom.Text as StringFormatValueWrapper != null)
				{
					List<object> tParam = new List<object>();
					StringFormatValueWrapper wrapperInstance = _lblConfirmDelProcDialoglblBottom.Text as StringFormatValueWrapper;
					foreach(var wrapperInstanceValue in wrapperInstance.Values)
					{
						tParam.Add(new { __txt = string.Empty, __val = wrapperInstanceValue.HasValue ? wrapperInstanceValue.Value : string.Empty });
					}
					_lblConfirmDelProcDialoglblBottom.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tParam);
				}
				AddViewElementInstance("ConfirmDelProcDialoglblBottom", _lblConfirmDelProcDialoglblBottom);
			}
		}

		/// <summary>
		/// Initialize <strong>ConfirmDelProcCancelDialogModal</strong> element
		/// </summary>
		public virtual void InitializeConfirmDelProcCancelDialogModalElement()
		{
			if (this._btnConfirmDelProcCancelDialogModal == null)
			{
				// The Cancel button uses the same single-wrapper setup as the bottom label.
				var _sentence__btnConfirmDelProcCancelDialogModal = new StringValueWrapper("Cancel");
				this._btnConfirmDelProcCancelDialogModal = new MVCViewButton(@"BusinessLine.App.AnnualPurchasingPlanEdit.btnConfirmDelProcCancelDialogModal");
				
				_btnConfirmDelProcCancelDialogModal.Controller = this;
				_btnConfirmDelProcCancelDialogModal.Id = "btnConfirmDelProcCancelDialogModal";
				_btnConfirmDelProcCancelDialogModal.CssClass = "FenlalioBlueButton3 HeaderUnderline TextAlignCenter";
				// The parent is the dialog itself, not the table cell that holds the labels and
				// breaklines.
				_btnConfirmDelProcCancelDialogModal.ParentElement = this._mdboxConfirmDelProcDialog;
				_btnConfirmDelProcCancelDialogModal.HelpText = _sentence__btnConfirmDelProcCancelDialogModal;
				_btnConfirmDelProcCancelDialogModal.Title = _sentence__btnConfirmDelProcCancelDialogModal;
				_btnConfirmDelProcCancelDialogModal.Text = _sentence__btnConfirmDelProcCancelDialogModal;
				// Same conditional serialization of wrapped values as in the bottom label.
				if(_btnConfirmDelProcCancelDialogModal.Text as StringFormatValueWrapper != null)
				{
					List<object> tParam = new List<object>();
					StringFormatValueWrapper wrapperInstance = _btnConfirmDelProcCancelDialogModal.Text as StringFormatValueWrapper;
					foreach(var wrapperInstanceValue in wrapperInstance.Values)
					{
						tParam.Add(new { __txt = string.Empty, __val = wrapperInstanceValue.HasValue ? wrapperInstanceValue.Value : string.Empty });
					}
					_btnConfirmDelProcCancelDialogModal.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tParam);
				}
				// Cancel adds no postback trigger, so its click runs only the CloseModalDialog
				// call.
				_btnConfirmDelProcCancelDialogModal.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalDialog", InsertThisLiteralAsFirstArgument = true });
				AddViewElementInstance("ConfirmDelProcCancelDialogModal", _btnConfirmDelProcCancelDialogModal);
			}
		}

		/// <summary>
		/// Initialize <strong>ConfirmDelProcConfirmDialogModal</strong> element
		/// </summary>
		public virtual void InitializeConfirmDelProcConfirmDialogModalElement()
		{
			if (this._btnConfirmDelProcConfirmDialogModal == null)
			{
				// The Confirm button shares one wrapper for HelpText, Title and Text, like Cancel.
				var _sentence__btnConfirmDelProcConfirmDialogModal = new StringValueWrapper("Confirm");
				this._btnConfirmDelProcConfirmDialogModal = new MVCViewButton(@"BusinessLine.App.AnnualPurchasingPlanEdit.btnConfirmDelProcConfirmDialogModal");
				
				_btnConfirmDelProcConfirmDialogModal.Controller = this;
				_btnConfirmDelProcConfirmDialogModal.Id = "btnConfirmDelProcConfirmDialogModal";
				// Its CSS class list differs from the Cancel button's.
				_btnConfirmDelProcConfirmDialogModal.CssClass = "ModalDialogBlueButton TextAlignCenter";
				_btnConfirmDelProcConfirmDialogModal.ParentElement = this._mdboxConfirmDelProcDialog;
				_btnConfirmDelProcConfirmDialogModal.HelpText = _sentence__btnConfirmDelProcConfirmDialogModal;
				_btnConfirmDelProcConfirmDialogModal.Title = _sentence__btnConfirmDelProcConfirmDialogModal;
				_btnConfirmDelProcConfirmDialogModal.Text = _sentence__btnConfirmDelProcConfirmDialogModal;
				if(_btnConfirmDelProcConfirmDialogModal.Text as StringFormatValueWrapper != null)
				{
					List<object> tParam = new List<object>();
					StringFormatValueWrapper wrapperInstance = _btnConfirmDelProcConfirmDialogModal.Text as StringFormatValueWrapper;
					foreach(var wrapperInstanceValue in wrapperInstance.Values)
					{
						tParam.Add(new { __txt = string.Empty, __val = wrapperInstanceValue.HasValue ? wrapperInstanceValue.Value : string.Empty });
					}
					_btnConfirmDelProcConfirmDialogModal.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(tParam);
				}
				// The first trigger posts to the ConfirmDissociateProcedure action of this
				// controller's AreaName and ControllerName by Ajax. It does not bypass form
				// submission and has BlockForm set. The close-dialog trigger is added after it, so
				// it comes second in the OnClick list.
				_btnConfirmDelProcConfirmDialogModal.OnClick.Add(new MVCViewElementPostBackTrigger() { AreaName = AreaName, ControllerName = ControllerName, BypassFormSubmit = false, ActionName = "ConfirmDissociateProcedure", UseAjax = true, BlockForm = true }); 
				_btnConfirmDelProcConfirmDialogModal.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalDialog", InsertThisLiteralAsFirstArgument = true });
				// Before registration, the button and a one-item list holding the key
				// AnnualPurchasingPlanEdit.ConfirmDissociateProcedure are passed to
				// GetServiceActionConfiguration.
				this.GetServiceActionConfiguration(new List<String>() 
					{  "AnnualPurchasingPlanEdit.ConfirmDissociateProcedure" }, _btnConfirmDelProcConfirmDialogModal);
				AddViewElementInstance("ConfirmDelProcConfirmDialogModal", _btnConfirmDelProcConfirmDialogModal);
			}
		}

		/// <summary>
		/// Initialize views
		/// </summary>
		public override void InitializeElements()
		{
			// Base initialization runs before any section initializer of this controller.
			base.InitializeElements();
		   
		   
			// Sections are initialized in this order, with ConfirmDelProcDialog last. Every
			// initializer in this file is virtual, so a subclass can change what one builds
			// without changing the order.
			this.InitializePostItContainerElement();
			this.InitializeStepsFormElement();
			this.InitializeMainFormElement();
			this.InitializeApprovalAreaElement();
			this.InitializeValidationDialogElement();
			this.InitializeConfirmDialogElement();
			this.InitializeImportingValidationDialogElement();
			this.InitializeDeletePAAConfirmDialogElement();
			this.InitializeAccessDialogElement();
			this.InitializeConfirmDelProcDialogElement();
			// The hook runs only after all ten section initializers above have returned.
			this.OnAfterInitializeElements();
		}

		#region Values Resolver
		/// <summary>
		/// Returns a title wrapper for the model's current perspective when key is "Title". For
		/// ViewAPP with a non-null element, the result wraps "View Annual Purchasing Plan", and the
		/// element gets the ViewAPP_Title sentence code. Any other key returns null and leaves the
		/// element untouched.
		/// </summary>
		protected virtual IValueWrapper<String> InitializePerspectivePlaceholderValue(String key, MVCViewElement element)
		{
			IValueWrapper<String> result = null;
			// A perspective other than the three cases matches no case and leaves result null.
			switch (Model.CurrentPerspective) { 
				case AnnualPurchasingPlanEditPerspectiveEnum.UpdateAPP:
					if (key == "Title") {
						result = new StringValueWrapper("Update Annual Purchasing Plan");
						if (element != null) {
							// The sentence code is set only when a Title result is made and
							// element is not null; passing null gets the text without touching any
							// element.
							element.SetSentenceCode("BusinessLine.App.AnnualPurchasingPlanEdit.UpdateAPP_Title");
						}
					}					break; 
				case AnnualPurchasingPlanEditPerspectiveEnum.ViewAPP:
					if (key == "Title") {
						result = new StringValueWrapper("View Annual Purchasing Plan");
						if (element != null) {
							element.SetSentenceCode("BusinessLine.App.AnnualPurchasingPlanEdit.ViewAPP_Title");
						}
					}					break; 
				case AnnualPurchasingPlanEditPerspectiveEnum.CreateAPP:
					if (key == "Title") {
						result = new StringValueWrapper("Create Annual Purchasing Plan");
						if (element != null) {
							element.SetSentenceCode("BusinessLine.App.AnnualPurchasingPlanEdit.CreateAPP_Title");
						}
					}					break; 
				}

			return result;
		}
		/// <summary>
		/// HelpText takes no element and sets no sentence code. For Title in each listed
		/// perspective it returns a wrapper around an empty string, and null for any other key or
		/// perspective.
		/// </summary>
		protected virtual IValueWrapper<String> InitializePerspectivePlaceholderHelpText(String key)
		{
			IValueWrapper<String> result = null;
			switch (Model.CurrentPerspective) { 
				case AnnualPurchasingPlanEditPerspectiveEnum.UpdateAPP:
					if (key == "Title") {
						result = new StringValueWrapper("");
					}
					break; 
				case AnnualPurchasingPlanEditPerspectiveEnum.ViewAPP:
					if (key == "Title") {
						result = new StringValueWrapper("");
					}
					break; 
				case AnnualPurchasingPlanEditPerspectiveEnum.CreateAPP:
					if (key == "Title") {
						result = new StringValueWrapper("");
					}
					break; 
				}

			return result;
		}
		/// <summary>
		/// ToolTip has the same shape as HelpText: Title in the three perspectives yields an
		/// empty-string wrapper, and everything else yields null.
		/// </summary>
		protected virtual IValueWrapper<String> InitializePerspectivePlaceholderToolTip(String key)
		{
			IValueWrapper<String> result = null;
			switch (Model.CurrentPerspective) { 
				case AnnualPurchasingPlanEditPerspectiveEnum.UpdateAPP:
					if (key == "Title") {
						result = new StringValueWrapper("");
					}
					break; 
				case AnnualPurchasingPlanEditPerspectiveEnum.ViewAPP:
					if (key == "Title") {
						result = new StringValueWrapper("");
					}
					break; 
				case AnnualPurchasingPlanEditPerspectiveEnum.CreateAPP:
					if (key == "Title") {
						result = new StringValueWrapper("");
					}
					break; 
				}

			return result;
		}
		#endregion
	}
}
