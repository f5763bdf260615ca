/*
 * Builds the view elements of a validation dialog on demand: a repeater that renders one list item
 * per validation error, a literal that emits a closing "</ul>", and a button bar holding cancel
 * and confirm buttons. Each parameterless Initialize method creates its element at most once,
 * guarded by a null check on its backing field, links it to an already built parent field and
 * registers it by name with AddViewElementInstance. The repeater gets a creator delegate that, for
 * each row, builds a row element, a row item and a div containing an "<li>" literal, a label bound
 * to the error string and an "</li>" literal, with ids suffixed by the row index. Parent fields
 * such as the black list div and the dialog are read when an element is created, so they need to
 * be built first or ParentElement is null.
 */
using System;
using System.Collections.Generic;

#region Using Directives

using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Render.Display.RenderElements;
using Fenlalio.CommonLibrary.MvcLib.Render.Display.RenderElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodeFormatters;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes;
using Fenlalio.CommonLibrary.MvcLib.Utilities;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.ChartElementContracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Decorators;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Rendering;
using Fenlalio.CommonLibrary.MvcLib.Editing;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Css;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Decorators.JStreeDecorator;
using System.Linq.Expressions;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.CultureInfo;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.CommonLibrary.Authentication.MvcLib;
using Fenlalio.CommonLibrary.Helpers.MvcCustomHtml;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.AXControls;
using Fenlalio.CommonLibrary.Authorization;
using Fenlalio.CommonLibrary.MetaModels.Localization.Contracts;
using Fenlalio.CommonLibrary.MetaModels.EntityModel.Contracts;
using AlneDex.BLTemplate.Mvc.DataContext;
using Fenlalio.CommonLibrary.Manageable.Localization.Mvc;
using AlneDex.Mvc.Community.App_Code.Helpers;
using Fenlalio.DocumentsManager;
using AlneDex.BLDataSheetManager.MetaModel;
using Fenlalio.CommonLibrary.Enum;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menus;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menus.Contracts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Css.Class;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Trigger;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Interfaces;
using AlneDex.BLDataSheetManager.MetaModel.Controls_m;
using AlneDex.BLDataSheetManager.MetaModel.ReferenceData_m;
using AlneDex.BLDataSheetManager.Services.Contracts.AnnualPurchasingPlanItemService;
using AlneDex.BLDataSheetManager.Services.Contracts.BLDocumentContextService;
using AlneDex.BLDataSheetManager.Services.Contracts.AnnualPurchasingPlanService;
using AlneDex.BLDataSheetManager.Services.Contracts.ExternalEntityLinkService;
using AlneDex.BLDataSheetManager.Services.Contracts.CPV_ReferenceData_DataClient;
using AlneDex.BLTemplate.Mvc.App.Models.GenericOperations;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.DataMediator;
using AlneDex.BLTemplate.Mvc.App.Models;
using AlneDex.BLTemplate.Mvc.App.DataSources;
using AlneDex.BLTemplate.Mvc.App.Controllers;
using AlneDex.BLTemplate.Mvc.App.WorkFlowIntegration;
using AlneDex.BLTemplate.Mvc.App.Routing;
using AlneDex.CommonBusiness.Mvc.ViewElements;
using AlneDex.CommonBusiness.Mvc.ViewMediator;
using AlneDex.CommonBusiness.Mvc.ViewModels.Wizard;
using AlneDex.ProcurementProcedureDocuments.MetaModel;

#endregion

namespace AlneDex.BLTemplate.Mvc.App.Controllers.Generated {
    #region Control Generated
    
    /// <summary>
    /// The AddNeedSupportControllerGenerated class is responsible for exposing the server side API, 
	/// designed to support the generated instantiation of the specific elements exposed in the AddNeedSupport.markup view of AddNeedController. 
    /// </summary>
    public abstract partial class AddNeedSupportControllerGenerated : ProcedureDocumentControllerBase<AnnualPurchasingPlanEditModel> {
		
		#region Initialize ViewElements Instances

        /// <summary>
        /// Creates the repeater over the model's ValidationListErrors node once, attaches its
        /// per-row creator, tags the model node with the repeater's id and registers the repeater;
        /// later calls do nothing because the field is no longer null.
        /// </summary>
        public virtual void InitializeValidationDialogmodalContentTablerow1cell1BlackListVDRPElement() {
            if (_mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListRptVDRP == null) {
                AddNeedSupportControllerGenerated classInstance = this;

			// ValueNode is a lambda, so the repeater reads this.Model.ValidationListErrors each
			// time the value is asked for rather than keeping the node present now.
			_mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListRptVDRP = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater(attributes: null) {
				Controller = this,
				Id = "mdboxValidationDialog_tblmodalContentTable_trrow1_tdcell1_divBlackList_rptVDRP",
				ValueNode = () => { return this.Model.ValidationListErrors; },
				ParentElement = this._mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackList,
			};
            // The creator receives the row index and the string node of one error, builds the row
            // element, its single item and the content div under that item, and returns the row
            // element to the repeater.
            var __itemCreator__ = 
	     
                                     new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode>(
                                                (rowIdxVDRP, item) => {
		// The row is tied to the repeater through its container argument and keeps the row index,
		// which later ends up in every child id of that row.
		Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement rpteVDERowIdx = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement(container: this._mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListRptVDRP, rowIndex: rowIdxVDRP, attributes: null) {
			Controller = this,
		};
		// The parent row is given both as the constructor argument and again through ParentElement
		// in the initializer.
		Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem rpteVDERowItemItem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(parentElement: rpteVDERowIdx, attributes: null) {
			ParentElement = rpteVDERowIdx,
		};
		// Adding the item to the row's Items is what places it, and the div added below it, under
		// this row; without it the row would have no content.
		rpteVDERowIdx.Items.Add(rpteVDERowItemItem);
		// The div and its three children get ids with the row index appended, for example row 2
		// gives a div id ending in "_divVDC2_2".
		Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv rpteVDECellIdxVDC2 = InitializeValidationDialogmodalContentTablerow1cell1BlackListVDRPVDEVDC2Element(parent: rpteVDERowItemItem, item: item, rowIdxVDRP: rowIdxVDRP);
		rpteVDERowItemItem.Elements.Add(rpteVDECellIdxVDC2);
		return rpteVDERowIdx;}
                        );
		// Unlike the ValueNode lambda above, this passes the node instance held by the model at
		// initialization time; the generic arguments pair StringValueNode items with System.String
		// values.
		this._mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListRptVDRP.ElementCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterValueNodeElementsCreator<Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode, System.String>(valueNode: this.Model.ValidationListErrors, repeaterContentCreator: __itemCreator__);
            // The short-circuit check keeps IsEnabled from being read on a null node; a null or
            // disabled node is left without an identifier.
            if (false == object.ReferenceEquals(this.Model.ValidationListErrors, null) && this.Model.ValidationListErrors.IsEnabled)  {
                // The identifier name matches the repeater's Id, so the model node and the view
                // element it drives share one name.
                MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(node: this.Model.ValidationListErrors);
                this.Model.ValidationListErrors.NodeId = identifier;
                identifier.Name = "mdboxValidationDialog_tblmodalContentTable_trrow1_tdcell1_divBlackList_rptVDRP";
            }
                // Registration sits inside the null guard, so each element is registered under its
                // name only once however often this method runs.
                this.AddViewElementInstance(name: "ValidationDialogmodalContentTablerow1cell1BlackListVDRP", viewElement: _mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListRptVDRP);
            }

        }
        /// <summary>
        /// Builds one row's div and fills it in a fixed order, "&lt;li&gt;" literal, label,
        /// "&lt;/li&gt;" literal, so the rendered row wraps the error text in a list item;
        /// reordering the Add calls would break that markup.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv InitializeValidationDialogmodalContentTablerow1cell1BlackListVDRPVDEVDC2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode item, System.Int32 rowIdxVDRP) {
			var __div = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(attributes: null) {
			Controller = this,
			Id = string.Format("mdboxValidationDialog_tblmodalContentTable_trrow1_tdcell1_divBlackList_rptVDRP_rpteVDE_divVDC2_{0}", rowIdxVDRP),
			ParentElement = parent
			};

		// The child collection is created fresh here before any child is added, so each row's div
		// starts with only its own three children.
		__div.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
		var __literal1_Element = InitializeValidationDialogmodalContentTablerow1cell1BlackListVDRPVDEVDC2LI1Element(parent: __div, item: item, rowIdxVDRP: rowIdxVDRP);
		__div.ChildElements.Add(__literal1_Element);
		var __label1_Element = InitializeValidationDialogmodalContentTablerow1cell1BlackListVDRPVDEVDC2VDCLElement(parent: __div, item: item, rowIdxVDRP: rowIdxVDRP);
		__div.ChildElements.Add(__label1_Element);
		var __literal2_Element = InitializeValidationDialogmodalContentTablerow1cell1BlackListVDRPVDEVDC2LI2Element(parent: __div, item: item, rowIdxVDRP: rowIdxVDRP);
		__div.ChildElements.Add(__literal2_Element);
		return __div;
            }
        /// <summary>
        /// Returns a literal whose text is the fixed "&lt;li&gt;" string, with an id built from the
        /// row index, for example "..._divVDC2_0_litLI1" for row 0.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLiteral InitializeValidationDialogmodalContentTablerow1cell1BlackListVDRPVDEVDC2LI1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode item, System.Int32 rowIdxVDRP) {
			var __control = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLiteral(attributes: null) {
			Controller = this,
			Id = string.Format("mdboxValidationDialog_tblmodalContentTable_trrow1_tdcell1_divBlackList_rptVDRP_rpteVDE_divVDC2_{0}_litLI1", rowIdxVDRP),
			ParentElement = parent,
			Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("<li>")
			};
        // When the text is a StringFormatValueWrapper, each of its values becomes an entry with an
        // empty name and the value, or an empty string when the value has none, and the list is
        // serialized as JSON into the data-sentencevalues attribute; other text types add no
        // attribute.
        if (__control.Text is StringFormatValueWrapper) {
            var __sentenceValues = new List<object>();
            var __element = __control.Text as StringFormatValueWrapper;
            foreach (var __value in __element.Values) {
                __sentenceValues.Add(new {name = string.Empty, value = __value.HasValue ? __value.Value : string.Empty});
            }
			__control.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
        }
		return __control;
            }
        /// <summary>
        /// Builds the label that shows one error: its value node is the row's item and its text is
        /// the item itself when the item has a value.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel InitializeValidationDialogmodalContentTablerow1cell1BlackListVDRPVDEVDC2VDCLElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode item, System.Int32 rowIdxVDRP) {
			var __control = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(attributes: null) {
			Controller = this,
			Id = string.Format("mdboxValidationDialog_tblmodalContentTable_trrow1_tdcell1_divBlackList_rptVDRP_rpteVDE_divVDC2_{0}_lblVDCL", rowIdxVDRP),
			ValueNode = () => { return item; },
			ParentElement = parent
			};

				// An item without a value leaves Text null, so the type check below fails and no
				// data-sentencevalues attribute is written for that row.
				__control.Text = item.HasValue ? item : null;
        if (__control.Text is StringFormatValueWrapper) {
            var __sentenceValues = new List<object>();
            var __element = __control.Text as StringFormatValueWrapper;
            foreach (var __value in __element.Values) {
                __sentenceValues.Add(new {name = string.Empty, value = __value.HasValue ? __value.Value : string.Empty});
            }
			__control.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
        }
            // Only a non-null, enabled item gets an identifier; its name repeats the label id with
            // the row index, for example row 3 gives "..._divVDC2_3_lblVDCL".
            if (false == object.ReferenceEquals(item, null) && item.IsEnabled)  {
                MVCViewElementNodeIdentifier identifier = new MVCViewElementNodeIdentifier(node: item);
                item.NodeId = identifier;
                identifier.Name = string.Format("mdboxValidationDialog_tblmodalContentTable_trrow1_tdcell1_divBlackList_rptVDRP_rpteVDE_divVDC2_{0}_lblVDCL", rowIdxVDRP);
            }
		return __control;
            }
        /// <summary>
        /// Returns the closing literal of the row, with the fixed text "&lt;/li&gt;" and an id
        /// ending in "_litLI2" after the row index.
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLiteral InitializeValidationDialogmodalContentTablerow1cell1BlackListVDRPVDEVDC2LI2Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, Fenlalio.CommonLibrary.MvcLib.TreeModel.ValueNodes.StringValueNode item, System.Int32 rowIdxVDRP) {
			var __control = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLiteral(attributes: null) {
			Controller = this,
			Id = string.Format("mdboxValidationDialog_tblmodalContentTable_trrow1_tdcell1_divBlackList_rptVDRP_rpteVDE_divVDC2_{0}_litLI2", rowIdxVDRP),
			ParentElement = parent,
			Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("</li>")
			};
        if (__control.Text is StringFormatValueWrapper) {
            var __sentenceValues = new List<object>();
            var __element = __control.Text as StringFormatValueWrapper;
            foreach (var __value in __element.Values) {
                __sentenceValues.Add(new {name = string.Empty, value = __value.HasValue ? __value.Value : string.Empty});
            }
			__control.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
        }
		return __control;
            }
        /// <summary>
        /// Creates once the literal that emits "&lt;/ul&gt;" as a child of the black list div, sets
        /// its parent to that div's field as it stands now, and registers it under its own name.
        /// </summary>
        public virtual void InitializeValidationDialogmodalContentTablerow1cell1BlackListUL2Element() {
            if (_mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL2 == null) {
                AddNeedSupportControllerGenerated classInstance = this;

		this._mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLiteral(attributes: null) {
		    Controller = this,
		    Id = "mdboxValidationDialog_tblmodalContentTable_trrow1_tdcell1_divBlackList_litUL2",
		    ParentElement = this._mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackList,

		    Text = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("</ul>"),
		};

        // Same sentence-values step as for the row literals: it applies only when the text is a
        // StringFormatValueWrapper.
        if (this._mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL2.Text is StringFormatValueWrapper) {
            var __sentenceValues = new List<object>();
            var __element = this._mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL2.Text as StringFormatValueWrapper;
            foreach (var __value in __element.Values) {
                __sentenceValues.Add(new {name = string.Empty, value = __value.HasValue ? __value.Value : string.Empty});
            }
			this._mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL2.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
        }
                this.AddViewElementInstance(name: "ValidationDialogmodalContentTablerow1cell1BlackListUL2", viewElement: _mdboxValidationDialogTblmodalContentTableTrrow1Tdcell1DivBlackListLitUL2);
            }

        }
        /// <summary>
        /// Builds the dialog's button bar div once, then creates and appends the cancel and confirm
        /// buttons in that order, then registers the div.
        /// </summary>
        public virtual void InitializeValidationDialogButtonsElement() {
            if (this._divValidationDialogButtons == null) {
                AddNeedSupportControllerGenerated classInstance = this;

			// The div field is assigned before the button initializers run because each button
			// reads _divValidationDialogButtons as its ParentElement; calling them first would
			// leave that parent null.
			this._divValidationDialogButtons = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(attributes: null) {
				Controller = this,
				Id = "divValidationDialogButtons",
				CssClass = "FenlalioButtonLine ModalSeparator TextRules3",
				ParentElement = this._mdboxValidationDialog
			};

			// Each Initialize call must come before its Add, because it is what fills the button
			// field; the Add calls would otherwise put null into the collection.
			this._divValidationDialogButtons.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<MVCViewElement>();
			this.InitializeValidationListCancelDialogModalElement();
			this._divValidationDialogButtons.ChildElements.Add(this._btnValidationListCancelDialogModal);
			this.InitializeValidationListConfirmDialogModalElement();
			this._divValidationDialogButtons.ChildElements.Add(this._btnValidationListConfirmDialogModal);
                this.AddViewElementInstance(name: "ValidationDialogButtons", viewElement: _divValidationDialogButtons);
            }

        }
        /// <summary>
        /// Creates the cancel button once: one "Cancel" wrapper instance serves as its help text,
        /// title and text, and a click trigger is attached before the button is registered.
        /// </summary>
        public virtual void InitializeValidationListCancelDialogModalElement() {
            if (this._btnValidationListCancelDialogModal == null) {
                Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper _btnValidationListCancelDialogModalExpression = new StringValueWrapper("Cancel");
                AddNeedSupportControllerGenerated classInstance = this;

			this._btnValidationListCancelDialogModal = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewButton("BusinessLine.App.AddNeed.btnValidationListCancelDialogModal") {
		Controller = this,
		Id = "btnValidationListCancelDialogModal",
		CssClass = "FenlalioBlueButton HeaderUnderline BackgroundTransparent btModalCss",
		ParentElement = this._divValidationDialogButtons,
		HelpText = _btnValidationListCancelDialogModalExpression,
		Title = _btnValidationListCancelDialogModalExpression,

		Text = _btnValidationListCancelDialogModalExpression,
		};
        if (this._btnValidationListCancelDialogModal.Text is StringFormatValueWrapper) {
            var __sentenceValues = new List<object>();
            var __element = this._btnValidationListCancelDialogModal.Text as StringFormatValueWrapper;
            foreach (var __value in __element.Values) {
                __sentenceValues.Add(new {name = string.Empty, value = __value.HasValue ? __value.Value : string.Empty});
            }
			this._btnValidationListCancelDialogModal.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(__sentenceValues);
        }
		// A click calls the client-side CloseModalDialog method with the literal this inserted as
		// its first argument; no server-side handler is attached here.
		this._btnValidationListCancelDialogModal.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger{MethodName = "CloseModalDialog", InsertThisLiteralAsFirstArgument = true});
                this.AddViewElementInstance(name: "ValidationListCancelDialogModal", viewElement: _btnValidationListCancelDialogModal);
            }

        }
        #endregion

    }

    #endregion

}
