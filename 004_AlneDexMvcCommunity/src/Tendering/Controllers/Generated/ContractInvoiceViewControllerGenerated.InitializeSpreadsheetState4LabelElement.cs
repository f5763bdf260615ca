/*
 * Builds the view elements for the contract invoice screen. The first four methods are per-row
 * factories for the spreadsheet grid: each call returns a new state label or validation link whose
 * Id ends with the row index. The remaining methods lazily build the buyer information part of the
 * form as a tree. Each one creates its element only when the backing field is still null, stores
 * it in that field, and then initializes and attaches its children in a fixed order. Parents must
 * be stored in their fields before their child initializers run, because each child reads its
 * parent's field for its ParentElement.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Views;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Entities;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.Utility;
using Fenlalio.CommonLibrary.Enumerations;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Translator;
using Fenlalio.CommonLibrary.Services;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.ServiceContracts;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Collections;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractInvoiceViewControllerGenerated : CommunityControllerBase<ContractInvoiceViewModel>
    {
        #region spreadsheetState4Label
        /// <summary>
        /// Builds the row's state-4 label, visible only when the row item's state equals
        /// Manually_Checked. The comparison sits in a lambda over the captured item, so it runs
        /// when the wrapper is evaluated rather than here. A new label is created on every call,
        /// and the row index keeps Ids apart; for example, row 3 gets
        /// "lblSpreadsheetState4Label_3".
        /// </summary>
        public virtual MVCViewLabel InitializeSpreadsheetState4LabelElement(MVCViewElement spreadsheetStateColColumn, SpreadsheetModelValueNode item, int rowIdxSpreadsheetGrid)
        {
            // One string feeds the help text, the title and the visible text, so changing it here
            // changes all three.
            string strToolTipValue = "Manually Checked";
            var spreadsheetState4Label = new MVCViewLabel("Community.Tendering.ContractInvoiceView.lblSpreadsheetState4Label@")
            {
                Controller = this,
                Id = string.Format("lblSpreadsheetState4Label_{0}", rowIdxSpreadsheetGrid),
                IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(item.Value.State.Value,
                                         (SpreadsheetStateDataContract?)SpreadsheetStateDataContract.Manually_Checked)),
                ParentElement = spreadsheetStateColColumn,
                HelpText = new StringValueWrapper(strToolTipValue),
                Title = new StringValueWrapper(strToolTipValue), 
                Text = new StringValueWrapper(strToolTipValue)

            };
            // Runs only when the Text wrapper is a StringFormatValueWrapper. Its format values are
            // then exposed to the client in a data attribute; for a plain text wrapper, no
            // attribute is added.
            if (spreadsheetState4Label.Text is StringFormatValueWrapper)
            {
                // One anonymous object per format value, keeping the wrapper's value order.
                var sentenceValues = new List<object>();
			
                var strVal = spreadsheetState4Label.Text as StringFormatValueWrapper;
                // Every entry gets an empty paramName. A value with no HasValue becomes an empty
                // string, so the serialized list never holds nulls; two values, one of them
                // missing, give two entries, the second with paramValue "".
                foreach (var val in strVal.Values)
                    sentenceValues.Add(new { paramName = string.Empty, paramValue = val.HasValue ? val.Value : string.Empty });

                // Serialized with the HTML-attribute helper, because the JSON is written inside an
                // attribute value.
                spreadsheetState4Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Left alignment and float are added as an inline style through AddAttributes, keyed
            // by a wrapped "style" name.
            spreadsheetState4Label.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("text-align:left;float: left;");
            return spreadsheetState4Label;
        }
        #endregion
  #region spreadsheetState5Label
        /// <summary>
        /// Same pattern as the state-4 label. It is visible only when the row state equals
        /// Unsuccessfully_Consulted, and its Id ends with the row index.
        /// </summary>
        public virtual MVCViewLabel InitializeSpreadsheetState5LabelElement(MVCViewElement spreadsheetStateColColumn, SpreadsheetModelValueNode item, int rowIdxSpreadsheetGrid)
        {
            // The same text is used for help text, title and label, as in the other state labels.
            string strToolTipValue = "Without Consult";
            var spreadsheetState5Label = new MVCViewLabel("Community.Tendering.ContractInvoiceView.lblSpreadsheetState5Label@")
            {
                Controller = this,
                Id = string.Format("lblSpreadsheetState5Label_{0}", rowIdxSpreadsheetGrid),
                IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(item.Value.State.Value,
                                         (SpreadsheetStateDataContract?)SpreadsheetStateDataContract.Unsuccessfully_Consulted)),
                ParentElement = spreadsheetStateColColumn,
                HelpText = new StringValueWrapper(strToolTipValue),
                Title = new StringValueWrapper(strToolTipValue), 
                Text = new StringValueWrapper(strToolTipValue)

            };
            // The data-sentencevalues attribute is only produced when Text is a
            // StringFormatValueWrapper.
            if (spreadsheetState5Label.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
			
                var strVal = spreadsheetState5Label.Text as StringFormatValueWrapper;
                // Each format value becomes a pair with an empty paramName; missing values become
                // empty strings.
                foreach (var val in strVal.Values)
                    sentenceValues.Add(new { paramName = string.Empty, paramValue = val.HasValue ? val.Value : string.Empty });

                spreadsheetState5Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Same inline layout style as the other state labels, with no colour.
            spreadsheetState5Label.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("text-align:left;float: left;");
            return spreadsheetState5Label;
        }
        #endregion
        #region spreadsheetState6Label
        /// <summary>
        /// Same pattern again, visible only when the row state equals Successfully_Consulted. Since
        /// each label tests a different state value, at most one of these three labels is visible
        /// for a given row.
        /// </summary>
        public virtual MVCViewLabel InitializeSpreadsheetState6LabelElement(MVCViewElement spreadsheetStateColColumn, SpreadsheetModelValueNode item, int rowIdxSpreadsheetGrid)
        {
            // The shared tooltip and text string for this state label.
            string strToolTipValue = "Entity Successful Consultation";
            var spreadsheetState6Label = new MVCViewLabel("Community.Tendering.ContractInvoiceView.lblSpreadsheetState6Label@")
            {
                Controller = this,
                Id = string.Format("lblSpreadsheetState6Label_{0}", rowIdxSpreadsheetGrid),
                IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals(item.Value.State.Value,
                                         (SpreadsheetStateDataContract?)SpreadsheetStateDataContract.Successfully_Consulted)),
                ParentElement = spreadsheetStateColColumn,
                HelpText = new StringValueWrapper(strToolTipValue),
                Title = new StringValueWrapper(strToolTipValue), 
                Text = new StringValueWrapper(strToolTipValue)

            };
            // Same conditional export of format values into data-sentencevalues.
            if (spreadsheetState6Label.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
			
                var strVal = spreadsheetState6Label.Text as StringFormatValueWrapper;
                // The empty paramName and the empty-string fallback match the other factories.
                foreach (var val in strVal.Values)
                    sentenceValues.Add(new { paramName = string.Empty, paramValue = val.HasValue ? val.Value : string.Empty });

                spreadsheetState6Label.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            // Unlike the other two state labels, this style adds a green text colour on top of the
            // shared alignment and float.
            spreadsheetState6Label.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("text-align:left;float: left; color:#6eab27");
            return spreadsheetState6Label;
        }
        #endregion
        #region spreadsheetValidationLink
        /// <summary>
        /// Builds the row's validation link under the given column element, with a new instance and
        /// a row-indexed Id on each call. OpenInNewWindow is a delegate that returns false, so the
        /// link opens in the same window. Unlike the state labels, it has no visibility condition
        /// or inline style.
        /// </summary>
        public virtual MVCViewLink InitializeSpreadsheetValidationLinkElement(MVCViewElement spreadsheetValidationColColumn, SpreadsheetModelValueNode item, int rowIdxSpreadsheetGrid)
        {
        	string strToolTipValue = "Validate";
            var spreadsheetValidationLink = new MVCViewLink("Community.Tendering.ContractInvoiceView.lnkSpreadsheetValidationLink@")
            {
                Controller = this,
                Id = string.Format("lnkSpreadsheetValidationLink_{0}", rowIdxSpreadsheetGrid),
                ParentElement = spreadsheetValidationColColumn,
			    HelpText = new StringValueWrapper(strToolTipValue),
			    Title = new StringValueWrapper(strToolTipValue), 
			    Text = new StringValueWrapper(strToolTipValue),OpenInNewWindow = new DelegateValueWrapper<bool>(() => false)
            };
            // The format values are exported the same way as for the labels, only when Text is a
            // StringFormatValueWrapper.
            if (spreadsheetValidationLink.Text is StringFormatValueWrapper)
            {
                var sentenceValues = new List<object>();
			
                var strVal = spreadsheetValidationLink.Text as StringFormatValueWrapper;
                // Each value becomes an entry with an empty paramName, with empty string for a
                // missing value.
                foreach (var val in strVal.Values)
                    sentenceValues.Add(new { paramName = string.Empty, paramValue = val.HasValue ? val.Value : string.Empty });

                // The JSON is stored under the same attribute name as the labels use.
                spreadsheetValidationLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
            return spreadsheetValidationLink;
        }
        #endregion
#region buyerInformationFieldset
        /// <summary>
        /// Lazily builds the buyer information fieldset. If the field is already set, the call does
        /// nothing, so repeated calls keep the first instance and its children.
        /// </summary>
        public virtual void InitializeBuyerInformationFieldsetElement()
        {
            if (_fdsBuyerInformationFieldset == null)
            {
                // ParentElement copies the table cell field's current value, so the surrounding
                // cell should be initialized before this runs or the fieldset gets a null parent.
                _fdsBuyerInformationFieldset = new MVCViewFieldSet(null)
                {
                    Controller = this,
                    Id = "fdsBuyerInformationFieldset",
                    CssClass = "bck-color-gray",
                    ParentElement = _tblContractFormTrRow1TdCell1TblContentTrMainTdCell1
                };
                // The legend is a single space rather than null.
                _fdsBuyerInformationFieldset.Legend = new StringValueWrapper(" ");
                // The child collection must exist before the Add calls below. It is created only
                // on first build, so children are never added twice.
                _fdsBuyerInformationFieldset.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The child table is initialized after the fieldset field is assigned, because the
                // table reads that field as its ParentElement.
                InitializeBuyerInformationFieldsetGenericContractInformationElement();
                _fdsBuyerInformationFieldset.ChildElements.Add(_fdsBuyerInformationFieldsetTblGenericContractInformation);
                // The attachments grid is built next and added second, after the contract
                // information table.
                InitializeBuyerAttachmentsElement();
                _fdsBuyerInformationFieldset.ChildElements.Add(_grdBuyerAttachments);
            }
        }
        #endregion
#region buyerInformationFieldset_tblGenericContractInformation
        /// <summary>
        /// Lazily builds the generic contract information table inside the fieldset. It does
        /// nothing when the field is already set.
        /// </summary>
        public virtual void InitializeBuyerInformationFieldsetGenericContractInformationElement()
        {
            if (_fdsBuyerInformationFieldsetTblGenericContractInformation == null)
            {
                // The parent is taken from the fieldset field at this moment; if that field is
                // null, the table's ParentElement is null.
                _fdsBuyerInformationFieldsetTblGenericContractInformation = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "fdsBuyerInformationFieldset_tblGenericContractInformation",
                    CssClass = "Form",
                    ParentElement = _fdsBuyerInformationFieldset
                };
                // Each Initialize call below sets its row field, which is then added. A row field
                // that was already built elsewhere is not rebuilt; the existing instance is added
                // instead.
                _fdsBuyerInformationFieldsetTblGenericContractInformation.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Rows are appended in this order: state, original reception date, payment
                // estimated date, amortization percentage, amortization value, value to pay,
                // budget item, reception plans, approve/reject, approval information, rejection
                // reason, mark as paid, real payment date.
                InitializeBuyerInformationFieldsetGenericContractInformationStateRowElement();
                _fdsBuyerInformationFieldsetTblGenericContractInformation.ChildElements.Add(_fdsBuyerInformationFieldsetTblGenericContractInformationTrStateRow);
                InitializeBuyerInformationFieldsetGenericContractInformationOriginalReceptionDateRowElement();
                _fdsBuyerInformationFieldsetTblGenericContractInformation.ChildElements.Add(_fdsBuyerInformationFieldsetTblGenericContractInformationTrOriginalReceptionDateRow);
                InitializeBuyerInformationFieldsetGenericContractInformationPaymentEstimatedDateRowElement();
                _fdsBuyerInformationFieldsetTblGenericContractInformation.ChildElements.Add(_fdsBuyerInformationFieldsetTblGenericContractInformationTrPaymentEstimatedDateRow);    
                InitializeBuyerInformationFieldsetGenericContractInformationAmortizationPercentageRowElement();
                _fdsBuyerInformationFieldsetTblGenericContractInformation.ChildElements.Add(_fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationPercentageRow);
                InitializeBuyerInformationFieldsetGenericContractInformationAmortizationValueRowElement();
                _fdsBuyerInformationFieldsetTblGenericContractInformation.ChildElements.Add(_fdsBuyerInformationFieldsetTblGenericContractInformationTrAmortizationValueRow);
                InitializeBuyerInformationFieldsetGenericContractInformationValueToPayRowElement();
                _fdsBuyerInformationFieldsetTblGenericContractInformation.ChildElements.Add(_fdsBuyerInformationFieldsetTblGenericContractInformationTrValueToPayRow);
                InitializeBuyerInformationFieldsetGenericContractInformationBudgetItemRowElement();
                _fdsBuyerInformationFieldsetTblGenericContractInformation.ChildElements.Add(_fdsBuyerInformationFieldsetTblGenericContractInformationTrBudgetItemRow);
                InitializeBuyerInformationFieldsetGenericContractInformationReceptionPlansRowElement();
                _fdsBuyerInformationFieldsetTblGenericContractInformation.ChildElements.Add(_fdsBuyerInformationFieldsetTblGenericContractInformationTrReceptionPlansRow);
                InitializeBuyerInformationFieldsetGenericContractInformationApproveRejectRowElement();
                _fdsBuyerInformationFieldsetTblGenericContractInformation.ChildElements.Add(_fdsBuyerInformationFieldsetTblGenericContractInformationTrApproveRejectRow);
                InitializeBuyerInformationFieldsetGenericContractInformationApprovalInformationRowElement();
                _fdsBuyerInformationFieldsetTblGenericContractInformation.ChildElements.Add(_fdsBuyerInformationFieldsetTblGenericContractInformationTrApprovalInformationRow);             
                InitializeBuyerInformationFieldsetGenericContractInformationRejectionReasonRowElement();
                _fdsBuyerInformationFieldsetTblGenericContractInformation.ChildElements.Add(_fdsBuyerInformationFieldsetTblGenericContractInformationTrRejectionReasonRow);
                InitializeBuyerInformationFieldsetGenericContractInformationMarkAsPaidRowElement();
                _fdsBuyerInformationFieldsetTblGenericContractInformation.ChildElements.Add(_fdsBuyerInformationFieldsetTblGenericContractInformationTrMarkAsPaidRow);
                InitializeBuyerInformationFieldsetGenericContractInformationRealPaymentDateRowElement();
                _fdsBuyerInformationFieldsetTblGenericContractInformation.ChildElements.Add(_fdsBuyerInformationFieldsetTblGenericContractInformationTrRealPaymentDateRow);
            }
        }
        #endregion
#region buyerInformationFieldset_tblGenericContractInformation_trStateRow
        /// <summary>
        /// Lazily builds the state row of the contract information table, with its parent read from
        /// the table field.
        /// </summary>
        public virtual void InitializeBuyerInformationFieldsetGenericContractInformationStateRowElement()
        {
            if (_fdsBuyerInformationFieldsetTblGenericContractInformationTrStateRow == null)
            {
                _fdsBuyerInformationFieldsetTblGenericContractInformationTrStateRow = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsBuyerInformationFieldset_tblGenericContractInformation_trStateRow",
                    ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformation
                };
                // Rows hold their children in a Cells collection, not ChildElements. It is created
                // before the cell initializers run so the Adds below have a target.
                _fdsBuyerInformationFieldsetTblGenericContractInformationTrStateRow.Cells = new MVCViewTableCellCollection();
                // Cells are added in order: first cell, second cell, then the validation cell.
                InitializeBuyerInformationFieldsetGenericContractInformationStateRowCell1Element();
                _fdsBuyerInformationFieldsetTblGenericContractInformationTrStateRow.Cells.Add(_fdsBuyerInformationFieldsetTblGenericContractInformationTrStateRowTdCell1);
                InitializeBuyerInformationFieldsetGenericContractInformationStateRowCell2Element();
                _fdsBuyerInformationFieldsetTblGenericContractInformationTrStateRow.Cells.Add(_fdsBuyerInformationFieldsetTblGenericContractInformationTrStateRowTdCell2);
                InitializeBuyerInformationFieldsetGenericContractInformationStateRowValidationElement();
                _fdsBuyerInformationFieldsetTblGenericContractInformationTrStateRow.Cells.Add(_fdsBuyerInformationFieldsetTblGenericContractInformationTrStateRowTdValidation);
            }
        }
        #endregion
#region buyerInformationFieldset_tblGenericContractInformation_trStateRow_tdCell1
        /// <summary>
        /// Lazily builds the first cell of the state row, styled with the "Label" CSS class. Its
        /// parent is read from the row field.
        /// </summary>
        public virtual void InitializeBuyerInformationFieldsetGenericContractInformationStateRowCell1Element()
        {
            if (_fdsBuyerInformationFieldsetTblGenericContractInformationTrStateRowTdCell1 == null)
            {
                _fdsBuyerInformationFieldsetTblGenericContractInformationTrStateRowTdCell1 = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsBuyerInformationFieldset_tblGenericContractInformation_trStateRow_tdCell1",
                    CssClass = "Label",
                    ParentElement = _fdsBuyerInformationFieldsetTblGenericContractInformationTrStateRow
                };
                // The collection is created before the state label is initialized and added into
                // it.
                _fdsBuyerInformationFieldsetTblGenericContractInformationTrStateRowTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The label is built by its own initializer and then read from its backing field,
                // so that initializer must assign the field for the Add below to attach it.
                InitializeStateLabelElement();
                _fdsBuyerInformationFieldsetTblGenericContractInformationTrStateRowTdCell1.ChildElements.Add(_spnStateLabel);
            }
        }
        #endregion
    }
}
