/*
 * Builds part of a display page's view tree: a name span and a VAT span for each row of the
 * target-companies grid, and a bottom button row that holds a toolbar with a back link, an Edit
 * button and a Close button. Each toolbar method creates its element only while the backing field
 * is still null, then calls the initializer of each child and adds the child's field to its own
 * collection, so one call to InitializeButtonRowElement builds the whole subtree. Several
 * initializers read fields or model values that must already be set when they run.
 */
using System;
using System.CodeDom.Compiler;
using System.Web;

using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Validation;
using System.Collections.Generic;

using AlneDex.Mvc.Community.Advertising.Models;
using AlneDex.Mvc.Community.Users.Models;

namespace AlneDex.Mvc.Community.Advertising.Controllers.Generated {
    /// <summary>
    /// Auto generated class representing the MVC Controller AdInstanceDisplay object Controller
    /// </summary>
    public abstract partial class AdInstanceDisplayControllerGenerated : CommunityControllerBase<AdInstanceDisplayModel> {

		/// <summary>
        /// Initialize companyName.tdCompanyNameColmn_spnCompanyName element
        /// </summary>
        /// <param name="companyNameColumnColumn">Parent Table TdTableCell Cell Element</param>
        /// <param name="item">Selected item</param>
        /// <param name="rowIdxTargetCompaniesGrid">Current row index</param>
        /// <returns>The initialized companyName.companyNameColumn_spnCompanyName element</returns>
        public virtual MVCViewSpan InitializeCompanyNameColumnP2GenCompanyNameElement(MVCViewElement companyNameColumnColumn, AdInstanceTargetCompaniesSearchQueryResultSetModelValueNode item, int rowIdxTargetCompaniesGrid) {
            // Each row's span gets a distinct Id by appending the row index; row 3, for example,
            // gives "tdCompanyNameColumnP2Gen_spnCompanyName_3". ValueNode is a lambda, so
            // item.Value.Name is read each time the delegate is called, not when the span is
            // built.
            MVCViewSpan viewElement = new MVCViewSpan(null) { Controller = this, Id = string.Format("tdCompanyNameColumnP2Gen_spnCompanyName_{0}", rowIdxTargetCompaniesGrid), ValueNode = () => { return item.Value.Name; }, ParentElement = companyNameColumnColumn };
            // Text stays null when the row has no item value or the name has no value; the &&
            // stops before item.Value is touched when HasValue is false.
            viewElement.Text = (item.HasValue && item.Value.Name.HasValue) ? item.Value.Name : null;
            // When Text is a format wrapper, each of its format values becomes a pair with an
            // empty key and that value, or an empty string if the value is missing. The list is
            // serialized into the data-sentencevalues HTML attribute.
            if (viewElement.Text is StringFormatValueWrapper) {	//Support for sentence extraction on StringFormatValueWrapper for the element property Text
                List<Object> sentenceValues = new List<Object>();
                StringFormatValueWrapper stringFormatValueWrapper = viewElement.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<String> textStringFormatValueWrapperStringFormatItem in stringFormatValueWrapper.Values) {
                    sentenceValues.Add(new KeyValuePair<String, String>(string.Empty, textStringFormatValueWrapperStringFormatItem.HasValue ? textStringFormatValueWrapperStringFormatItem.Value : string.Empty));
                }
                ((MVCViewElement)viewElement).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The name node gets a NodeId whose Name is the same string as the span's Id, which
            // links the model node to this row's element. This is skipped when there is no item
            // value, when Name is null or when the node is disabled.
            if (item.HasValue && !object.ReferenceEquals(item.Value.Name, null) && item.Value.Name.IsEnabled)	{
                item.Value.Name.NodeId = new MVCViewElementNodeIdentifier(item.Value.Name) { Name = string.Format("tdCompanyNameColumnP2Gen_spnCompanyName_{0}", rowIdxTargetCompaniesGrid) };
            }
            return viewElement;
        }

		/// <summary>
        /// Initialize companyVAT.tdCompanyVATColmn_spnCompanyVAT element
        /// </summary>
        /// <param name="companyVATColumnColumn">Parent Table TdTableCell Cell Element</param>
        /// <param name="item">Selected item</param>
        /// <param name="rowIdxTargetCompaniesGrid">Current row index</param>
        /// <returns>The initialized companyVAT.companyVATColumn_spnCompanyVAT element</returns>
        public virtual MVCViewSpan InitializeCompanyVATColumnP2GenCompanyVATElement(MVCViewElement companyVATColumnColumn, AdInstanceTargetCompaniesSearchQueryResultSetModelValueNode item, int rowIdxTargetCompaniesGrid) {
            // Same steps as the name span but bound to item.Value.VAT, with the Id prefix
            // "tdCompanyVATColumnP2Gen_spnCompanyVAT_"; row 0 gives
            // "tdCompanyVATColumnP2Gen_spnCompanyVAT_0".
            MVCViewSpan viewElement = new MVCViewSpan(null) { Controller = this, Id = string.Format("tdCompanyVATColumnP2Gen_spnCompanyVAT_{0}", rowIdxTargetCompaniesGrid), ValueNode = () => { return item.Value.VAT; }, ParentElement = companyVATColumnColumn };
            viewElement.Text = (item.HasValue && item.Value.VAT.HasValue) ? item.Value.VAT : null;
            if (viewElement.Text is StringFormatValueWrapper) {	//Support for sentence extraction on StringFormatValueWrapper for the element property Text
                List<Object> sentenceValues = new List<Object>();
                StringFormatValueWrapper stringFormatValueWrapper = viewElement.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<String> textStringFormatValueWrapperStringFormatItem in stringFormatValueWrapper.Values) {
                    sentenceValues.Add(new KeyValuePair<String, String>(string.Empty, textStringFormatValueWrapperStringFormatItem.HasValue ? textStringFormatValueWrapperStringFormatItem.Value : string.Empty));
                }
                ((MVCViewElement)viewElement).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // The NodeId name repeats the span Id, so the node and the element for one row share
            // the same identifier.
            if (item.HasValue && !object.ReferenceEquals(item.Value.VAT, null) && item.Value.VAT.IsEnabled)	{
                item.Value.VAT.NodeId = new MVCViewElementNodeIdentifier(item.Value.VAT) { Name = string.Format("tdCompanyVATColumnP2Gen_spnCompanyVAT_{0}", rowIdxTargetCompaniesGrid) };
            }
            return viewElement;
        }

		/// <summary>
		/// Initialize buttonRow element
		/// </summary>
		public virtual void InitializeButtonRowElement() {
			// The null guard makes repeat calls do nothing, so the row and its children are built
			// once per controller instance. The parent is whatever _frmMainFormTblMain holds at
			// this moment.
			if (_trButtonRow == null) {
                _trButtonRow = new MVCViewTableRow(null) { Controller = this, Id = @"trButtonRow", ParentElement = _frmMainFormTblMain };
                _trButtonRow.Cells = new MVCViewTableCellCollection();
				// The cell must be initialized before the Add on the next line, because Add reads
				// the field that this call fills.
				InitializeButtonRowButtonCellElement();
                _trButtonRow.Cells.Add(_trButtonRowTdButtonCell);
			}
		}

		/// <summary>
		/// Initialize buttonRow.tdButtonCell element
		/// </summary>
		public virtual void InitializeButtonRowButtonCellElement() {
			// ParentElement is read from _trButtonRow when this runs. Called through
			// InitializeButtonRowElement, that field is already set; called first on its own, the
			// parent would be null.
			if (_trButtonRowTdButtonCell == null) {
                _trButtonRowTdButtonCell = new MVCViewTableCell(null) { Controller = this, Id = @"trButtonRow_tdButtonCell", ParentElement = _trButtonRow };
                 _trButtonRowTdButtonCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Same order as the row: build the toolbar into its field first, then add that
				// field to the cell.
				InitializeButtonRowButtonCellToolBarPlaceHolderElement();
                _trButtonRowTdButtonCell.ChildElements.Add(_trButtonRowTdButtonCellTbToolBarPlaceHolder);
			}
		}

		/// <summary>
		/// Initialize buttonRow.tdButtonCell.tbToolBarPlaceHolder element
		/// </summary>
		public virtual void InitializeButtonRowButtonCellToolBarPlaceHolderElement() {
			if (_trButtonRowTdButtonCellTbToolBarPlaceHolder == null) {
                // DefaultSelected and Selected are copied from the top toolbar, so
                // _trTopButtonRowTdCell1TbToolBar must be initialized before this line or the
                // property reads fail. The translation function ignores folderName and wraps
                // folderLabel unchanged.
                _trButtonRowTdButtonCellTbToolBarPlaceHolder = new MVCViewToolBarWidget<ToolBarEnum>("") { Controller = this, Id = @"trButtonRow_tdButtonCell_tbToolBarPlaceHolder", CssClass = "ToolBarPlaceHolder", ParentElement = _trButtonRowTdButtonCell, DefaultSelected = _trTopButtonRowTdCell1TbToolBar.DefaultSelected, Selected = _trTopButtonRowTdCell1TbToolBar.Selected, ReleaseName = @"Community", TranslatedTextFunction = (folderName, folderLabel) => new StringValueWrapper(folderLabel) };
                 _trButtonRowTdButtonCellTbToolBarPlaceHolder.LeftElements = new MVCViewElementCollection();
				// The back link goes into the left collection. The Edit and Close buttons go into
				// the right collection in that order.
				InitializeButtonRowButtonCellToolBarPlaceHolderBackElement();
                _trButtonRowTdButtonCellTbToolBarPlaceHolder.LeftElements.Add(_trButtonRowTdButtonCellTbToolBarPlaceHolderLnkBack);
                 _trButtonRowTdButtonCellTbToolBarPlaceHolder.RightElements = new MVCViewElementCollection();
				InitializeButtonRowButtonCellToolBarPlaceHolderEditElement();
                _trButtonRowTdButtonCellTbToolBarPlaceHolder.RightElements.Add(_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnEdit);
				InitializeButtonRowButtonCellToolBarPlaceHolderClosePopUpElement();
                _trButtonRowTdButtonCellTbToolBarPlaceHolder.RightElements.Add(_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp);
                // The page hook runs only after all three children are attached, so it sees the
                // complete toolbar. Because of the null guard it runs at most once.
                OnPageToolBarInitialize(_trButtonRowTdButtonCellTbToolBarPlaceHolder);
			}
		}

		/// <summary>
		/// Initialize buttonRow.tdButtonCell.tbToolBarPlaceHolder.btnEdit element
		/// </summary>
		public virtual void InitializeButtonRowButtonCellToolBarPlaceHolderEditElement() {
			if (_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnEdit == null) {
                // Help text and caption are two separate wrappers holding the same literal.
                IValueWrapper<System.String> helpText = new StringValueWrapper("Edit");
                IValueWrapper<System.String> text = new StringValueWrapper("Edit");
                 _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnEdit = new MVCViewButton("Community.Advertising.AdInstanceDisplay.btnEdit") { Controller = this, Id = @"trButtonRow_tdButtonCell_tbToolBarPlaceHolder_btnEdit", CssClass = "btn btn-secondary btn-sm", ParentElement = _trButtonRowTdButtonCellTbToolBarPlaceHolder, HelpText = helpText, Text = text };
                // This block runs only when Text is a StringFormatValueWrapper. Text is assigned a
                // StringValueWrapper just above.
                if (_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnEdit.Text is StringFormatValueWrapper) {	//Support for sentence extraction on StringFormatValueWrapper for the element property Text
                    List<Object> sentenceValues = new List<Object>();
                    StringFormatValueWrapper stringFormatValueWrapper = _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnEdit.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> textStringFormatValueWrapperStringFormatItem in stringFormatValueWrapper.Values) {
                        sentenceValues.Add(new KeyValuePair<String, String>(string.Empty, textStringFormatValueWrapperStringFormatItem.HasValue ? textStringFormatValueWrapperStringFormatItem.Value : string.Empty));
                    }
                    ((MVCViewElement)_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnEdit).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Clicking redirects to the Update action of AdInstanceEdit in this controller's
                // area. The id and campaignId values are read from Model.CurrentInstance and
                // Model.CurrentCampaign now, when the button is built, so both must be loaded
                // before this runs.
                _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnEdit.OnClick.Add(new MVCViewElementRedirectToActionTrigger() { Controller = this, AreaName = AREA_NAME, ControllerName = @"AdInstanceEdit", ActionName = @"Update", Arguments = new MVCViewArgumentCollection(new MVCViewArgument[] { new MVCViewArgument() { Name = "id", Value = this.Model.CurrentInstance.Value.Id }, new MVCViewArgument() { Name = "campaignId", Value = this.Model.CurrentCampaign.Value.Id } }) });
				
				// Passes the button to the base class with the key "AdInstanceEdit.Update", which
				// names the same controller and action as the redirect above.
				base.GetServiceActionConfiguration(new [] { @"AdInstanceEdit.Update" }, _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnEdit);

            }
		}

		/// <summary>
		/// Initialize buttonRow.tdButtonCell.tbToolBarPlaceHolder.btnClosePopUp element
		/// </summary>
		public virtual void InitializeButtonRowButtonCellToolBarPlaceHolderClosePopUpElement() {
			if (_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp == null) {
                IValueWrapper<System.String> text = new StringValueWrapper("Close");
                // IsVisible is a delegate, so it is worked out when it is read, not at
                // construction. The button shows when the view is displayed as a popup or the
                // controller is a support controller; if the popup flag is true,
                // IsSupportController is not read. One wrapper instance serves as both HelpText
                // and Text.
                _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp = new MVCViewButton("Community.Advertising.AdInstanceDisplay.trTopButtonRow_tdCell1_tbToolBar_btnClosePopUp") { Controller = this, Id = @"trButtonRow_tdButtonCell_tbToolBarPlaceHolder_btnClosePopUp", IsVisible = new DelegateValueWrapper<Boolean?>(() => this.Model.DisplayViewAsPopup.Value.Value || this.IsSupportController), ParentElement = _trButtonRowTdButtonCellTbToolBarPlaceHolder, HelpText = text, Text = text };
                if (_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp.Text is StringFormatValueWrapper) {	//Support for sentence extraction on StringFormatValueWrapper for the element property Text
                    List<Object> sentenceValues = new List<Object>();
                    StringFormatValueWrapper stringFormatValueWrapper = _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<String> textStringFormatValueWrapperStringFormatItem in stringFormatValueWrapper.Values) {
                        sentenceValues.Add(new KeyValuePair<String, String>(string.Empty, textStringFormatValueWrapperStringFormatItem.HasValue ? textStringFormatValueWrapperStringFormatItem.Value : string.Empty));
                    }
                    ((MVCViewElement)_trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp).Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }
                // Clicking calls the client-side JavaScript method CloseModalSupportView; no
                // server action is added to this button.
                _trButtonRowTdButtonCellTbToolBarPlaceHolderBtnClosePopUp.OnClick.Add(new MVCViewElementJavascriptMethodCallTrigger() { MethodName = "CloseModalSupportView" });
            }
		}
	}
}
