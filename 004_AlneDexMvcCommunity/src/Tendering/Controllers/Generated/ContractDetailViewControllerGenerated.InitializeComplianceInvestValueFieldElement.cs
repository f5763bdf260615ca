/*
 * Builds, on demand, part of the contract detail view's element tree: a disabled, currency-masked
 * numeric box for the compliance invest value, a disabled text box showing the description of the
 * sales contract currency, a label for a date box, and the table cells that hold these elements.
 * Each Initialize method creates its element only while its backing field is null, so repeated
 * calls reuse the first instance. Cell methods assign their own field first and then call the
 * child's initializer, so the child's ParentElement can point at the cell before the child is
 * added to ChildElements. Any parent field a method reads (such as _trComplianceInvestValueRow)
 * must already be set, or ParentElement stays null. Where the bound model node exists and is
 * enabled, the node receives an identifier named after the element.
 */
using AlneDex.Mvc.Community.Tendering.Models;
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Modifiers;
using Fenlalio.Translator.Mvc.Models;
using Fenlalio.Translator.Services.Contracts.Requests;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Represents the generated class containing controller methods for the contract detail view.
    /// </summary>
    public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel>
    {
        ///<summary>
        ///Initializes view element Community.Tendering.ContractDetailView.nbxComplianceInvestValueField
        ///</summary>
        public virtual void InitializeComplianceInvestValueFieldElement()
        {
            // The null check makes initialization idempotent: a second call keeps the existing box
            // and skips every assignment below.
            if (_nbxComplianceInvestValueField == null)
            {
                var constNullValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((string)null);
                // ValueNode is a lambda, so it reads the model node each time it is invoked.
                // HelpText and Title share one wrapper holding a null string.
                _nbxComplianceInvestValueField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox("Community.Tendering.ContractDetailView.nbxComplianceInvestValueField") { Controller = this, Id = "nbxComplianceInvestValueField", Name = "nbxComplianceInvestValueField", ValueNode = () => { return Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestValue; }, CssClass = "WidthPixel150 AlignTextRight", IsEnabled = false, ParentElement = _tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell1, HelpText = constNullValue, Title = constNullValue };
                _nbxComplianceInvestValueField.MaskType = NumberDataMask.Currency;
                // This line, and those through 44, read ContractDetail.Value and
                // FinancialSettings.Value without HasValue checks, so they expect both to be
                // reachable; the HasValue checks at 49 guard only the node-id step.
                _nbxComplianceInvestValueField.Value = Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestValue;
                // The minimum is copied only when the node, its MinValue wrapper and that
                // wrapper's HasValue are all present; otherwise the box keeps its own default
                // MinValue.
                if (Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestValue != null && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestValue.MinValue != null && ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestValue.MinValue).HasValue)
                {
                    _nbxComplianceInvestValueField.MinValue = Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestValue.MinValue;
                }
                // Same three-part test as the minimum, applied to MaxValue.
                if (Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestValue != null && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestValue.MaxValue != null && ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestValue.MaxValue).HasValue)
                {
                    _nbxComplianceInvestValueField.MaxValue = Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestValue.MaxValue;
                }
                // Two decimal digits with FixedDecimalDigits true, and no negatives, match the
                // currency mask set above.
                _nbxComplianceInvestValueField.DecimalDigits = new Fenlalio.CommonLibrary.MvcLib.Expressions.ShortValueWrapper((short)2);
                _nbxComplianceInvestValueField.AllowNegativeValues = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(false);
                _nbxComplianceInvestValueField.FixedDecimalDigits = new Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper(true);
                // NodeId is set only for an enabled node, so a disabled or null node is left with
                // whatever NodeId it already had.
                if (Model.ContractDetail.HasValue && Model.ContractDetail.Value.FinancialSettings.HasValue && !object.ReferenceEquals(Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestValue, null) && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestValue.IsEnabled)
                {
                    // The identifier wraps the model node and is named after the element, which
                    // ties the node to this box by name.
                    var nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestValue);
                    nodeIdentifier.Name = "nbxComplianceInvestValueField";
                    Model.ContractDetail.Value.FinancialSettings.Value.ComplianceInvestValue.NodeId = nodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Initializes cell element Community.Tendering.ContractDetailView.nbxComplianceInvestValueFieldCellTdCell2.
        /// </summary>
        public virtual void InitializeComplianceInvestValueFieldCellComplianceInvestValueTableRow1Cell2Element()
        {
            if (_tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell2 == null)
            {
                // The cell field is assigned before its child is built, because the text box takes
                // this field as its ParentElement.
                _tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "tdComplianceInvestValueFieldCell_tblComplianceInvestValueTable_trRow1_tdCell2", ParentElement = _tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1 };
                _tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // If the text box was built earlier, this call does nothing, and the existing
                // instance, with the parent it received then, is added below.
                InitializeComplianceInvestValueCurrencyP3GenElement();
                _tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell2.ChildElements.Add(_txtComplianceInvestValueCurrencyP3Gen);
            }
        }

        /// <summary>
        /// Initializes view element Community.Tendering.ContractDetailView.txtComplianceInvestValueCurrencyP3Gen
        /// </summary>
        public virtual void InitializeComplianceInvestValueCurrencyP3GenElement()
        {
            if (_txtComplianceInvestValueCurrencyP3Gen == null)
            {
                var constNullValue = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper((string)null);
                // Value shows the currency description, not the code: when the code node has a
                // value, the code is looked up in the CurrencyRefDataCache singleton and the
                // Description node's value is used; with no code the box shows an empty string.
                // ValueNode still points at the code node. The casts to ValueNodeBase<string,
                // INode> expose HasValue and Value on the nodes.
                _txtComplianceInvestValueCurrencyP3Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox("Community.Tendering.ContractDetailView.txtComplianceInvestValueCurrencyP3Gen") { Controller = this, Id = "txtComplianceInvestValueCurrencyP3Gen", Name = "txtComplianceInvestValueCurrencyP3Gen", ValueNode = () => { return Model.ContractDetail.Value.SalesContractCurrencyCode; }, IsEnabled = false, ParentElement = _tdComplianceInvestValueFieldCellTblComplianceInvestValueTableTrRow1TdCell2, HelpText = constNullValue, Title = constNullValue, Value = new StringValueWrapper(((ValueNodeBase<string, INode>)Model.ContractDetail.Value.SalesContractCurrencyCode).HasValue ? ((ValueNodeBase<string, INode>)AlneDex.ReferenceData.Mvc.Client.Helpers.CurrencyRefDataCache.Instance.Get(((ValueNodeBase<string, INode>)Model.ContractDetail.Value.SalesContractCurrencyCode).Value).Description).Value : string.Empty), MaxLength = 100 };
                // Unlike the numeric box, this checks only ContractDetail.HasValue, because the
                // currency code sits directly on the contract detail.
                if (Model.ContractDetail.HasValue && !object.ReferenceEquals(Model.ContractDetail.Value.SalesContractCurrencyCode, null) && Model.ContractDetail.Value.SalesContractCurrencyCode.IsEnabled)
                {
                    var nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.ContractDetail.Value.SalesContractCurrencyCode);
                    nodeIdentifier.Name = "txtComplianceInvestValueCurrencyP3Gen";
                    Model.ContractDetail.Value.SalesContractCurrencyCode.NodeId = nodeIdentifier;
                }
            }
        }

        /// <summary>
        /// Initializes cell element Community.Tendering.ContractDetailView.ComplianceInvestEndDateLabelCell.
        /// </summary>
        public virtual void InitializeComplianceInvestEndDateLabelCellElement()
        {
            if (_tdComplianceInvestEndDateLabelCell == null)
            {
                // The label cell and the field cell both hang under _trComplianceInvestValueRow
                // and use the same NoWrapText class.
                _tdComplianceInvestEndDateLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "tdComplianceInvestEndDateLabelCell", CssClass = "NoWrapText", ParentElement = _trComplianceInvestValueRow };
                _tdComplianceInvestEndDateLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeComplianceInvestEndDateLabelElement();
                _tdComplianceInvestEndDateLabelCell.ChildElements.Add(_lblComplianceInvestEndDateLabel);
            }
        }

        /// <summary>
        /// Initializes view element Community.Tendering.ContractDetailView.lblComplianceInvestEndDateLabel
        /// </summary>
        public virtual void InitializeComplianceInvestEndDateLabelElement()
        {
            if (_lblComplianceInvestEndDateLabel == null)
            {
                // One wrapper supplies HelpText, Title and Text, so all three show the same
                // literal.
                var constText = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("Warranty End Date");
                // AssociatedElementId names the date box built by
                // InitializeComplianceInvestEndDateBoxElement, linking the label to that element
                // by id.
                _lblComplianceInvestEndDateLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.ContractDetailView.lblComplianceInvestEndDateLabel") { Controller = this, Id = "lblComplianceInvestEndDateLabel", ParentElement = _tdComplianceInvestEndDateLabelCell, HelpText = constText, Title = constText, Text = constText, AssociatedElementId = "dtmbComplianceInvestEndDateBox" };
                // This branch runs only when Text is a StringFormatValueWrapper; for the plain
                // wrapper assigned above it is skipped.
                if (_lblComplianceInvestEndDateLabel.Text is StringFormatValueWrapper)
                {
                    var sentenceValuesList = new System.Collections.Generic.List<object>();
                    var stringFormatWrapper = _lblComplianceInvestEndDateLabel.Text as StringFormatValueWrapper;
                    // Each format value becomes one entry. For example, values "A" and one without
                    // a value give [{paramValue:"", refDataCode:"A"}, {paramValue:"",
                    // refDataCode:""}].
                    foreach (var value in stringFormatWrapper.Values)
                    {
                        sentenceValuesList.Add(new
                        {
                            paramValue = String.Empty,
                            refDataCode = value.HasValue ? value.Value : string.Empty
                        });
                    }
                    // The list is serialized for use as an HTML attribute and stored under
                    // data-sentencevalues on the label.
                    _lblComplianceInvestEndDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                }
            }
        }

        /// <summary>
        /// Initializes cell element Community.Tendering.ContractDetailView.ComplianceInvestEndDateFieldCell.
        /// </summary>
        public virtual void InitializeComplianceInvestEndDateFieldCellElement()
        {
            if (_tdComplianceInvestEndDateFieldCell == null)
            {
                // The cell is assigned before InitializeComplianceInvestEndDateBoxElement runs, so
                // the date box can reference this field as its parent.
                _tdComplianceInvestEndDateFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null) { Controller = this, Id = "tdComplianceInvestEndDateFieldCell", CssClass = "NoWrapText", ParentElement = _trComplianceInvestValueRow };
                _tdComplianceInvestEndDateFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeComplianceInvestEndDateBoxElement();
                // The date box's field must be set by the call above, or a null entry is added to
                // ChildElements.
                _tdComplianceInvestEndDateFieldCell.ChildElements.Add(_dtmbComplianceInvestEndDateBox);
            }
        }
    }
}
