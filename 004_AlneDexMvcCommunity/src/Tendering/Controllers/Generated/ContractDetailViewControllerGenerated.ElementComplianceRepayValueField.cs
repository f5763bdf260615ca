/*
 * Builds, on first use, part of the contract detail view's element tree: a read-only amount box
 * for the compliance repay value, a table cell holding a read-only currency text box, and the
 * label cell and field cell for the end date on the same row. Each Initialize method creates its
 * element only while the backing field is still null, so later calls reuse the first instance.
 * Each element's parent comes from a field filled by an earlier initializer, and each cell stores
 * itself before calling its child's initializer, so children see their parent already set. Model
 * values are read through Model.ContractDetail.Value, so the model must be loaded before these
 * methods run. Where a bound model node is enabled, an identifier carrying the element's name is
 * attached to that node.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Settings;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.State;
using AlneDex.Mvc.Community.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts;
using Fenlalio.CommonLibrary.Models;
using Fenlalio.CommonLibrary.Services.Contracts.Data;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Services.Contracts.Data;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.ReferenceData.Mvc.Core.Models;
using AlneDex.Mvc.Community.Tendering.Helpers;
using Microsoft.CSharp.RuntimeBinder;
using System.Security.Claims;
using System.Runtime;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Utilities;
using System.Web.Mvc;
using System.Web;
using Fenlalio.Translator.Mvc.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Services;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.Common.Generated;
using Fenlalio.CommonLibrary.Common.Settings;
using Fenlalio.Receiver.Services.Contracts.Data;
using Fenlalio.Receiver.Services.Contracts;
using System.Runtime.Remoting;
using System.ComponentModel.Design;
using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
using System.Xml.Serialization;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using System.ServiceModel;
using System.Security;
using Fenlalio.Translator.Services.Contracts.Generated;
using System.ServiceModel.Description;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Summary description for ContractDetailViewControllerGenerated
    /// </summary>
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<Tendering.Models.ContractDetailViewModel>
    {
        #region Element ComplianceRepayValueField

        #region ComplianceRepayValueField
        /// <summary>
        /// Initializes ComplianceRepayValueField element
        /// </summary>
        public virtual void InitializeComplianceRepayValueFieldElement()
        {
            // The null check makes this method idempotent: a second call leaves the existing box,
            // and any changes made to it, untouched.
            if (_nbxComplianceRepayValueField == null)
            {
                // The one empty wrapper is shared by HelpText and Title, so both show the same
                // (empty) text.
                var localizedTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                ContractDetailViewControllerGenerated instance = this;
                // ValueNode is a lambda, so the model node is looked up each time it is invoked
                // rather than captured now. IsEnabled false makes the box read-only. ParentElement
                // reads the cell field as it is at this moment, so the Cell1 initializer must have
                // stored that cell first.
                _nbxComplianceRepayValueField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox("Community.Tendering.ContractDetailView.nbxComplianceRepayValueField")
                {
                    Controller = this,
                    Id = "nbxComplianceRepayValueField",
                    Name = "nbxComplianceRepayValueField",
                    ValueNode = () => Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayValue,
                    CssClass = @"WidthPixel150 AlignTextRight",
                    IsEnabled = false,
                    ParentElement = _tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1TdCell1,
                    HelpText = localizedTitle,
                    Title = localizedTitle
                };
                instance._nbxComplianceRepayValueField = _nbxComplianceRepayValueField;
                // The amount mask controls how the number is formatted for input and display in
                // the box.
                _nbxComplianceRepayValueField.MaskType = NumberDataMask.Amount;
                // Value holds the node as it is now, alongside the lazily evaluated ValueNode
                // above.
                _nbxComplianceRepayValueField.Value = Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayValue;
                // Short-circuiting means MinValue is read only when the node exists, and the box's
                // minimum is copied only when the node has one. Otherwise the box keeps its own
                // default minimum.
                if (Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayValue != null && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayValue.MinValue != null && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayValue.MinValue.HasValue)
                {
                    _nbxComplianceRepayValueField.MinValue = Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayValue.MinValue;
                }
                // Same rule as the minimum: the maximum is copied only when the node exists and
                // carries a MaxValue with a value.
                if (Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayValue != null && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayValue.MaxValue != null && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayValue.MaxValue.HasValue)
                {
                    _nbxComplianceRepayValueField.MaxValue = Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayValue.MaxValue;
                }
                // DecimalDigits 2, set together with FixedDecimalDigits true below, fixes the box
                // at two decimal places, as amounts usually need.
                _nbxComplianceRepayValueField.DecimalDigits = new Fenlalio.CommonLibrary.MvcLib.Expressions.ShortValueWrapper(2);
                // Negative amounts are refused by the box regardless of the node's MinValue.
                _nbxComplianceRepayValueField.AllowNegativeValues = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
                _nbxComplianceRepayValueField.FixedDecimalDigits = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(true);
                // The node is tagged only when ContractDetail and FinancialSettings both have
                // values and the repay value node exists and is enabled. A disabled or missing
                // node gets no identifier.
                if (Model.ContractDetail.HasValue && Model.ContractDetail.Value.FinancialSettings.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayValue != null && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayValue.IsEnabled)
                {
                    // The identifier wraps the model node and is named after this element. Storing
                    // it in NodeId lets the node be matched back to nbxComplianceRepayValueField.
                    var tmpElementNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayValue);
                    tmpElementNodeId.Name = "nbxComplianceRepayValueField";
                    Model.ContractDetail.Value.FinancialSettings.Value.ComplianceRepayValue.NodeId = tmpElementNodeId;
                }
            }
        }
        #endregion
        #region ComplianceRepayValueFieldCell_ComplianceRepayValueTableRow1_Cell2
        /// <summary>
        /// Initializes ComplianceRepayValueFieldCell_ComplianceRepayValueTableRow1_Cell2 element
        /// </summary>
        public virtual void InitializeComplianceRepayValueFieldCellComplianceRepayValueTableRow1Cell2Element()
        {
            // Builds the second cell of row 1 of the compliance repay value table, the cell that
            // holds the currency text box.
            if (_tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1TdCell2 == null)
            {
                // The parent row is read from its field now, so the row's initializer must have
                // stored the row before calling this method.
                _tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdComplianceRepayValueFieldCell_tblComplianceRepayValueTable_trRow1_tdCell2",
                    ParentElement = _tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1
                };
                // The collection is created before the child is built so the Add below has a
                // target.
                _tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // This call must come before the Add: it fills
                // _txtComplianceRepayValueCurrencyP3Gen, which would otherwise still be null when
                // added.
                InitializeComplianceRepayValueCurrencyP3GenElement();
                _tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1TdCell2.ChildElements.Add(_txtComplianceRepayValueCurrencyP3Gen);
            }
        }
        #endregion
        #region ComplianceRepayValueCurrencyP3Gen
        /// <summary>
        /// Initializes ComplianceRepayValueCurrencyP3Gen element
        /// </summary>
        public virtual void InitializeComplianceRepayValueCurrencyP3GenElement()
        {
            // Creates the currency text box only once, and only on the first call.
            if (_txtComplianceRepayValueCurrencyP3Gen == null)
            {
                var localizedTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                ContractDetailViewControllerGenerated instance = this;
                // The text is resolved now from the currency reference cache. When
                // SalesContractCurrencyCode has a value, the cached entry for that code supplies
                // its Description. When it has none, the text is the empty string. ValueNode still
                // points at the code node itself. MaxLength caps the text at 100 characters.
                _txtComplianceRepayValueCurrencyP3Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Tendering.ContractDetailView.txtComplianceRepayValueCurrencyP3Gen")
                {
                    Controller = this,
                    Id = "txtComplianceRepayValueCurrencyP3Gen",
                    Name = "txtComplianceRepayValueCurrencyP3Gen",
                    ValueNode = () => Model.ContractDetail.Value.SalesContractCurrencyCode,
                    IsEnabled = false,
                    ParentElement = _tdComplianceRepayValueFieldCellTblComplianceRepayValueTableTrRow1TdCell2,
                    HelpText = localizedTitle,
                    Title = localizedTitle,
                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.ContractDetail.Value.SalesContractCurrencyCode.HasValue ? CurrencyRefDataCache.Instance.Get(Model.ContractDetail.Value.SalesContractCurrencyCode.Value).Description.Value : string.Empty),
                    MaxLength = 100
                };
                instance._txtComplianceRepayValueCurrencyP3Gen = _txtComplianceRepayValueCurrencyP3Gen;
                // As with the amount box, the currency node is tagged only when ContractDetail has
                // a value and the node exists and is enabled.
                if (Model.ContractDetail.HasValue && Model.ContractDetail.Value.SalesContractCurrencyCode != null && Model.ContractDetail.Value.SalesContractCurrencyCode.IsEnabled)
                {
                    // The identifier is named after the text box, so the currency node maps back
                    // to txtComplianceRepayValueCurrencyP3Gen.
                    var tmpElementNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.ContractDetail.Value.SalesContractCurrencyCode);
                    tmpElementNodeId.Name = "txtComplianceRepayValueCurrencyP3Gen";
                    Model.ContractDetail.Value.SalesContractCurrencyCode.NodeId = tmpElementNodeId;
                }
            }
        }
        #endregion
        #region ComplianceRepayEndDateLabelCell
        /// <summary>
        /// Initializes ComplianceRepayEndDateLabelCell element
        /// </summary>
        public virtual void InitializeComplianceRepayEndDateLabelCellElement()
        {
            // Builds the label cell for the end date. Its parent is the same
            // _trComplianceRepayValueRow used by the end date field cell, so label and field share
            // one row.
            if (_tdComplianceRepayEndDateLabelCell == null)
            {
                // NoWrapText keeps the label text on a single line within the cell.
                _tdComplianceRepayEndDateLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdComplianceRepayEndDateLabelCell",
                    CssClass = "NoWrapText",
                    ParentElement = _trComplianceRepayValueRow
                };
                // The collection must exist before the label initializer's result is added below.
                _tdComplianceRepayEndDateLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Fills _lblComplianceRepayEndDateLabel, the element the next line adds, so the
                // order of these two lines matters.
                InitializeComplianceRepayEndDateLabelElement();
                _tdComplianceRepayEndDateLabelCell.ChildElements.Add(_lblComplianceRepayEndDateLabel);
            }
        }
        #endregion
        #region ComplianceRepayEndDateLabel
        /// <summary>
        /// Initializes ComplianceRepayEndDateLabel element
        /// </summary>
        public virtual void InitializeComplianceRepayEndDateLabelElement()
        {
            if (_lblComplianceRepayEndDateLabel == null)
            {
                // The one literal wrapper serves as help text, title and visible text alike.
                var localizedTitle = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Warranty End Date");
                // AssociatedElementId ties the label to the id of the end date box, which
                // InitializeComplianceRepayEndDateBoxElement builds, rather than to an object
                // reference.
                _lblComplianceRepayEndDateLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.ContractDetailView.lblComplianceRepayEndDateLabel")
                {
                    Controller = this,
                    Id = "lblComplianceRepayEndDateLabel",
                    ParentElement = _tdComplianceRepayEndDateLabelCell,
                    HelpText = localizedTitle,
                    Title = localizedTitle,
                    Text = localizedTitle,
                    AssociatedElementId = "dtmbComplianceRepayEndDateBox"
                };
                // The branch applies only when the label text is a format wrapper. It then exposes
                // the format's argument values to the page through an attribute.
                if (_lblComplianceRepayEndDateLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    // Each argument becomes an anonymous object with an empty key and its string
                    // value.
                    var serializedValues = new System.Collections.Generic.List<object>();
                    var formatString = _lblComplianceRepayEndDateLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> currentValue in formatString.Values)
                    {
                        // A value without content becomes an empty string, so no entry is dropped.
                        // For example, two values, the second empty, serialize as key "" val "x"
                        // followed by key "" val "".
                        serializedValues.Add(new { key = string.Empty, val = currentValue.HasValue ? currentValue.Value : string.Empty });
                    }
                    // The list is serialized for use inside an HTML attribute and stored as
                    // data-sentencevalues on the label.
                    _lblComplianceRepayEndDateLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(serializedValues);
                }
            }
        }
        #endregion
        #region ComplianceRepayEndDateFieldCell
        /// <summary>
        /// Initializes ComplianceRepayEndDateFieldCell element
        /// </summary>
        public virtual void InitializeComplianceRepayEndDateFieldCellElement()
        {
            // Builds the end date field cell only once, and only on the first call.
            if (_tdComplianceRepayEndDateFieldCell == null)
            {
                // Uses the same row parent and the same NoWrapText class as the label cell, so the
                // date box sits beside its label.
                _tdComplianceRepayEndDateFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tdComplianceRepayEndDateFieldCell",
                    CssClass = "NoWrapText",
                    ParentElement = _trComplianceRepayValueRow
                };
                // The child collection is created before the date box initializer runs so the Add
                // has a target.
                _tdComplianceRepayEndDateFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // This call must precede the Add so _dtmbComplianceRepayEndDateBox is filled
                // before it is placed in the cell.
                InitializeComplianceRepayEndDateBoxElement();
                _tdComplianceRepayEndDateFieldCell.ChildElements.Add(_dtmbComplianceRepayEndDateBox);
            }
        }
        #endregion
        #endregion
    }
}
