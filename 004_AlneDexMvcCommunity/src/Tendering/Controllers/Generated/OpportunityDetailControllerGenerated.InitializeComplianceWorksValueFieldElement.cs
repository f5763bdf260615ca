/*
 * Lazily builds the view elements for the compliance works value and warranty end date part of the
 * opportunity detail page: a read-only currency numeric box, a read-only text box showing the
 * procedure currency description, a label and the table cells that hold them. Each initializer
 * checks its backing field first, so the first call builds the element and later calls reuse the
 * same instance. Each cell initializer creates its child collection, calls the child's initializer
 * and then adds the child's field, so calling the cell method is enough to get both. Inputs are
 * bound to nodes under Model.CurrentNotice through ValueNode lambdas. An enabled node is given a
 * NodeId carrying the element's Name, which maps that node back to the element bound to it.
 */
using System.Collections.Generic;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated;

public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
{
    #region Protected Fields


    #endregion Protected Fields

    #region Element Initializers

    public virtual void InitializeComplianceWorksValueFieldElement()
    {
        // The null check is what makes repeated calls harmless: once the box exists, neither its
        // settings nor the node's NodeId are touched again.
        if (_nbxComplianceWorksValueField == null)
        {
            // One empty wrapper instance is shared by HelpText and Title, so both start out blank.
            var emptyStringConstant = new StringValueWrapper("");
            _nbxComplianceWorksValueField = new MvcViewNumericBox("Community.Tendering.OpportunityDetail.nbxComplianceWorksValueField")
            {
                Controller = this,
                Id = "nbxComplianceWorksValueField",
                Name = "nbxComplianceWorksValueField",
                ValueNode = () => Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksValue,
                CssClass = "WidthPixel150 AlignTextRight",
                IsEnabled = false,
                ParentElement = _tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1TdCell1,
                HelpText = emptyStringConstant,
                Title = emptyStringConstant
            };
            // The box is shown disabled and uses the default currency mask, so it displays the
            // stored amount rather than taking input.
            _nbxComplianceWorksValueField.MaskType = NumberDataMask.CurrencyDefault;
            // Besides the ValueNode lambda, the current node is also assigned directly as the
            // initial Value.
            _nbxComplianceWorksValueField.Value = Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksValue;
            // A minimum is copied only when the node exists and its MinValue holds a value;
            // otherwise the box keeps whatever minimum it has by default. The maximum below
            // follows the same rule.
            if (Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksValue != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksValue.MinValue != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksValue.MinValue.HasValue)
                _nbxComplianceWorksValueField.MinValue = Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksValue.MinValue;
            if (Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksValue != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksValue.MaxValue != null && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksValue.MaxValue.HasValue)
                _nbxComplianceWorksValueField.MaxValue = Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksValue.MaxValue;
            // Two fixed decimal digits with negatives disallowed: the amount is always formatted
            // to exactly two places and a value below zero is not accepted by the box.
            _nbxComplianceWorksValueField.DecimalDigits = new ShortValueWrapper(2);
            _nbxComplianceWorksValueField.AllowNegativeValues = new BooleanValueWrapper(false);
            _nbxComplianceWorksValueField.FixedDecimalDigits = new BooleanValueWrapper(true);

            //set ElementNodeId if it's a mapped element;

            if (Model.CurrentNotice.HasValue
                && Model.CurrentNotice.Value.FinancialSettings.HasValue
                && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksValue != null
                && Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksValue.IsEnabled)
            {
                // This runs only when the notice, its financial settings and the node all exist
                // and the node is enabled. The identifier's Name equals the box's Name, which
                // links the model node to this element.
                var idComplianceWorksValue = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksValue);
                idComplianceWorksValue.Name = "nbxComplianceWorksValueField";
                Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceWorksValue.NodeId = idComplianceWorksValue;
            }
        }
    }

    public virtual void InitializeComplianceWorksValueFieldCellComplianceWorksValueTableRow1Cell2Element()
    {
        if (_tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1TdCell2 == null)
        {
            // The cell's ParentElement is the row-level cell field as it stands now; it may still
            // be null if that row has not been initialized yet.
            _tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1TdCell2 = new MVCViewTableCell()
            {
                Controller = this,
                Id = "tdComplianceWorksValueFieldCell_tblComplianceWorksValueTable_trRow1_tdCell2",
                ParentElement = _tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1
            };
            // The collection must exist before the child is added; the child initializer runs next
            // so that its field is set when Add reads it.
            _tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializeComplianceWorksValueCurrencyP3GenElement();
            _tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1TdCell2.ChildElements.Add(_txtComplianceWorksValueCurrencyP3Gen);
        }
    }

    public virtual void InitializeComplianceWorksValueCurrencyP3GenElement()
    {
        if (_txtComplianceWorksValueCurrencyP3Gen == null)
        {
            var emptyStringConstant = new StringValueWrapper("");
            _txtComplianceWorksValueCurrencyP3Gen = new MVCViewTextBox("Community.Tendering.OpportunityDetail.txtComplianceWorksValueCurrencyP3Gen")
            {
                Controller = this,
                Id = "txtComplianceWorksValueCurrencyP3Gen",
                Name = "txtComplianceWorksValueCurrencyP3Gen",
                ValueNode = () => Model.CurrentNotice.Value.ProcedureCurrencyCode,
                IsEnabled = false,
                ParentElement = _tdComplianceWorksValueFieldCellTblComplianceWorksValueTableTrRow1TdCell2,
                HelpText = emptyStringConstant,
                Title = emptyStringConstant
            };
            // When a procedure currency code is present, its Description is looked up in the
            // currency reference cache, so the box shows the currency's description rather than
            // the raw code. With no code, the box shows an empty string.
            _txtComplianceWorksValueCurrencyP3Gen.Value = new StringValueWrapper(Model.CurrentNotice.Value.ProcedureCurrencyCode.HasValue ? CurrencyRefDataCache.Instance.Get(Model.CurrentNotice.Value.ProcedureCurrencyCode.Value).Description.Value : string.Empty);
            // The text box accepts at most 100 characters.
            _txtComplianceWorksValueCurrencyP3Gen.MaxLength = 100;
            
            //set ElementNodeId if it's a mapped element;
            if (Model.CurrentNotice.HasValue
                && Model.CurrentNotice.Value.ProcedureCurrencyCode != null
                && Model.CurrentNotice.Value.ProcedureCurrencyCode.IsEnabled)
            {
                // As with the value box, only an existing, enabled currency node is mapped, and it
                // is mapped under this text box's Name.
                var idProcedureCurrencyCode = new MVCViewElementNodeIdentifier(Model.CurrentNotice.Value.ProcedureCurrencyCode);
                idProcedureCurrencyCode.Name = "txtComplianceWorksValueCurrencyP3Gen";
                Model.CurrentNotice.Value.ProcedureCurrencyCode.NodeId = idProcedureCurrencyCode;
            }
        }
    }

    public virtual void InitializeComplianceWorksEndDateLabelCellElement()
    {
        if (_tdComplianceWorksEndDateLabelCell == null)
        {
            _tdComplianceWorksEndDateLabelCell = new MVCViewTableCell()
            {
                Controller = this,
                Id = "tdComplianceWorksEndDateLabelCell",
                ParentElement = _trComplianceWorksValueRow
            };
            // Same order as the other cells: create the collection, build the label, then add it.
            _tdComplianceWorksEndDateLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializeComplianceWorksEndDateLabelElement();
            _tdComplianceWorksEndDateLabelCell.ChildElements.Add(_lblComplianceWorksEndDateLabel);
        }
    }

    public virtual void InitializeComplianceWorksEndDateLabelElement()
    {
        if (_lblComplianceWorksEndDateLabel == null)
        {
            // Despite the variable's name, this wrapper holds "Warranty End Date" and supplies the
            // label's help text, title and text. AssociatedElementId ties the label to the date
            // box with id dtmbComplianceWorksEndDateBox.
            var emptyStringConstant = new StringValueWrapper("Warranty End Date");
            _lblComplianceWorksEndDateLabel = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblComplianceWorksEndDateLabel")
            {
                Controller = this,
                Id = "lblComplianceWorksEndDateLabel",
                ParentElement = _tdComplianceWorksEndDateLabelCell,
                HelpText = emptyStringConstant,
                Title = emptyStringConstant,
                Text = emptyStringConstant,
                AssociatedElementId = "dtmbComplianceWorksEndDateBox"
            };
            
            // This branch runs only when Text is a StringFormatValueWrapper. Each format value
            // becomes a dictionary entry with an empty key; a value whose wrapper has no value
            // becomes an empty string. The list is serialized into the data-sentencevalues
            // attribute.
            if (_lblComplianceWorksEndDateLabel.Text is StringFormatValueWrapper)
            {
                var formatSentenceValues = new List<object>();
                StringFormatValueWrapper nativeFormat = _lblComplianceWorksEndDateLabel.Text as StringFormatValueWrapper;
                foreach (var value in nativeFormat.Values)
                {
                    formatSentenceValues.Add(new ViewPageLabelDictionary(string.Empty, (value as IValueWrapper).HasValue ? value.Value : string.Empty));
                }
                _lblComplianceWorksEndDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(formatSentenceValues);
            }
        }
    }

    public virtual void InitializeComplianceWorksEndDateFieldCellElement()
    {
        if (_tdComplianceWorksEndDateFieldCell == null)
        {
            // This cell shares its parent row with the label cell, so the label and its date box
            // sit side by side in the compliance works value row.
            _tdComplianceWorksEndDateFieldCell = new MVCViewTableCell()
            {
                Controller = this,
                Id = "tdComplianceWorksEndDateFieldCell",
                ParentElement = _trComplianceWorksValueRow
            };
            _tdComplianceWorksEndDateFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The date box is created by its own initializer before the Add, so the field added
            // below is already set at that point.
            InitializeComplianceWorksEndDateBoxElement();
            _tdComplianceWorksEndDateFieldCell.ChildElements.Add(_dtmbComplianceWorksEndDateBox);
        }
    }

    #endregion Element Initializers
}
