/*
 * Lazily builds part of a view-element tree for an opportunity detail page: a read-only numeric
 * box bound to the compliance-other value, a read-only text box showing the procedure currency
 * description, and table cells and a label for an end date. Each Initialize method builds its
 * element only while its backing field is null, so later calls keep the first instance. Cell
 * initializers assign their own field, create a child collection, call the child's initializer and
 * then add the child, so the child's ParentElement already refers to the new cell. Some elements
 * also stamp a node identifier on the enabled model node they bind to.
 */
using System.Collections.Generic;
using System.ServiceModel.Security;
using System.Web;
using System.Web.Mvc;
using AlneDex.ReferenceData.Mvc.Client.Helpers;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Container;
using Fenlalio.CommonLibrary.Extensions;
using Fenlalio.CommonLibrary.Globalization;
using Fenlalio.CommonLibrary.MvcLib.Composition;
using Fenlalio.CommonLibrary.MvcLib.Context;
using Fenlalio.CommonLibrary.MvcLib.CustomAttributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.Receiver.Services.Contracts.Models;
using Fenlalio.Translator.Mvc;
using Fenlalio.Translator.Services.Contracts.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunityDetailModel>
    {

        #region ViewElements


        #endregion ViewElements


        /// <summary>
        /// Builds the disabled numeric box for the compliance-other value, with limits taken from
        /// the bound model node.
        /// </summary>
        public virtual void InitializeComplianceOtherValueFieldElement()
        {
            // The null check makes repeated calls no-ops, so cell initializers can call this
            // freely without replacing an element that is already in the tree.
            if (this._nbxComplianceOtherValueField == null)
            {
                // One empty wrapper instance is shared by HelpText and Title.
                var title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                this._nbxComplianceOtherValueField = new MvcViewNumericBox("Community.Tendering.OpportunityDetail.nbxComplianceOtherValueField")
                {
                    Controller = this,
                    Id = "nbxComplianceOtherValueField",
                    Name = "nbxComplianceOtherValueField",
                    ValueNode = () => { return Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherValue; },
                    CssClass = "WidthPixel150 AlignTextRight",
                    IsEnabled = false,
                    ParentElement = this._tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1TdCell1,
                    HelpText = title,
                    Title = title,
                };
                // Masked as CurrencyP3 here, and combined further down with exactly two fixed
                // decimal digits and no negative values.
                this._nbxComplianceOtherValueField.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.CurrencyP3;
                this._nbxComplianceOtherValueField.Value = (this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherValue);
                // MinValue is copied only when the node exists and its MinValue is present and has
                // a value; otherwise the box keeps its own default minimum.
                if ((this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherValue != null) && (this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherValue.MinValue != null) && (this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherValue.MinValue.HasValue))
                {
                    this._nbxComplianceOtherValueField.MinValue = (this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherValue.MinValue);
                }
                // Same three-step guard as the minimum, applied to MaxValue.
                if ((this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherValue != null) && (this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherValue.MaxValue != null) && (this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherValue.MaxValue.HasValue))
                {
                    this._nbxComplianceOtherValueField.MaxValue = (this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherValue.MaxValue);
                }
                this._nbxComplianceOtherValueField.DecimalDigits = new ShortValueWrapper(2);
                this._nbxComplianceOtherValueField.AllowNegativeValues = new BooleanValueWrapper(false);
                this._nbxComplianceOtherValueField.FixedDecimalDigits = new BooleanValueWrapper(true);
                // The node gets an identifier only when CurrentNotice and FinancialSettings have
                // values and the node is non-null and enabled; a disabled node keeps whatever
                // NodeId it already had.
                if ((this.Model.CurrentNotice.HasValue) && (this.Model.CurrentNotice.Value.FinancialSettings.HasValue) && (this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherValue != null) && (this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherValue.IsEnabled))
                {
                    var nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherValue);
                    // The identifier's Name matches the box's Id and Name, which links the model
                    // node back to this element.
                    nodeId.Name = "nbxComplianceOtherValueField";
                    this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceOtherValue.NodeId = nodeId;
                }
            }
        }

        /// <summary>
        /// Builds the second cell of row 1 in the compliance-other value table, which holds the
        /// currency text box.
        /// </summary>
        public virtual void InitializeComplianceOtherValueFieldCellComplianceOtherValueTableRow1Cell2Element()
        {
            if (this._tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1TdCell2 == null)
            {
                this._tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1TdCell2 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdComplianceOtherValueFieldCell_tblComplianceOtherValueTable_trRow1_tdCell2",
                    ParentElement = this._tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1,
                };
                // The collection has to exist before the Add below, and it is created only when
                // the cell is built, so each child is added once.
                this._tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Ensures the text box field is set before it is added; if the box was built
                // earlier, that same instance is added.
                this.InitializeComplianceOtherValueCurrencyP3GenElement();
                this._tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1TdCell2.ChildElements.Add(this._txtComplianceOtherValueCurrencyP3Gen);
            }
        }

        public virtual void InitializeComplianceOtherValueCurrencyP3GenElement()
        {
            if (this._txtComplianceOtherValueCurrencyP3Gen == null)
            {
                var title = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("");
                // Value shows the currency's Description from CurrencyRefDataCache when
                // ProcedureCurrencyCode has a value, and an empty string otherwise, while
                // ValueNode still points at the code node itself.
                this._txtComplianceOtherValueCurrencyP3Gen = new MVCViewTextBox("Community.Tendering.OpportunityDetail.txtComplianceOtherValueCurrencyP3Gen")
                {
                    Controller = this,
                    Id = "txtComplianceOtherValueCurrencyP3Gen",
                    Name = "txtComplianceOtherValueCurrencyP3Gen",
                    ValueNode = () => { return Model.CurrentNotice.Value.ProcedureCurrencyCode; },
                    IsEnabled = false,
                    ParentElement = this._tdComplianceOtherValueFieldCellTblComplianceOtherValueTableTrRow1TdCell2,
                    HelpText = title,
                    Title = title,
                    Value = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper(Model.CurrentNotice.Value.ProcedureCurrencyCode.HasValue ? CurrencyRefDataCache.Instance.Get(Model.CurrentNotice.Value.ProcedureCurrencyCode.Value).Description.Value : string.Empty),
                    MaxLength = 100
                };
                // Same enabled-node rule as the numeric box, applied to ProcedureCurrencyCode,
                // with the text box's name.
                if ((this.Model.CurrentNotice.HasValue) && (this.Model.CurrentNotice.Value.ProcedureCurrencyCode != null) && (this.Model.CurrentNotice.Value.ProcedureCurrencyCode.IsEnabled))
                {
                    var nodeId = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.ProcedureCurrencyCode);
                    nodeId.Name = "txtComplianceOtherValueCurrencyP3Gen";
                    this.Model.CurrentNotice.Value.ProcedureCurrencyCode.NodeId = nodeId;
                }
            }
        }

        /// <summary>
        /// Builds the end-date label cell in the compliance-other value row and fills it with its
        /// label.
        /// </summary>
        public virtual void InitializeComplianceOtherEndDateLabelCellElement()
        {
            if (this._tdComplianceOtherEndDateLabelCell == null)
            {
                // The field is assigned before the label is initialized, so the label's
                // ParentElement refers to this cell rather than null.
                this._tdComplianceOtherEndDateLabelCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdComplianceOtherEndDateLabelCell",
                    ParentElement = this._trComplianceOtherValueRow,
                };
                this._tdComplianceOtherEndDateLabelCell.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeComplianceOtherEndDateLabelElement();
                this._tdComplianceOtherEndDateLabelCell.ChildElements.Add(this._lblComplianceOtherEndDateLabel);
            }
        }

        /// <summary>
        /// Builds the end-date label, whose literal caption is reused for HelpText, Title and Text.
        /// </summary>
        public virtual void InitializeComplianceOtherEndDateLabelElement()
        {
            if (this._lblComplianceOtherEndDateLabel == null)
            {
                var title = new StringValueWrapper("Warranty End Date");
                // AssociatedElementId ties the label to the element whose Id is
                // dtmbComplianceOtherEndDateBox.
                this._lblComplianceOtherEndDateLabel = new MVCViewLabel("Community.Tendering.OpportunityDetail.lblComplianceOtherEndDateLabel")
                {
                    Controller = this,
                    Id = "lblComplianceOtherEndDateLabel",
                    ParentElement = this._tdComplianceOtherEndDateLabelCell,
                    HelpText = title,
                    Title = title,
                    Text = title,
                    AssociatedElementId = "dtmbComplianceOtherEndDateBox",
                };
                // The sentence-value attribute is written only when Text is a
                // StringFormatValueWrapper; for any other wrapper type no attribute is added.
                if (this._lblComplianceOtherEndDateLabel.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
                {
                    var sentenceValues = new System.Collections.Generic.List<dynamic>();
                    var sentenceValueWrapper = this._lblComplianceOtherEndDateLabel.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (var sentenceValue in sentenceValueWrapper.Values)
                    {
                        sentenceValues.Add(new { I = string.Empty, V = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                    }
                    // The list is serialized by JsonHelper into the data-sentencevalues attribute
                    // of the label's markup.
                    this._lblComplianceOtherEndDateLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<dynamic>>(sentenceValues);
                }
            }
        }

        /// <summary>
        /// Builds the end-date field cell in the same row as the label cell and fills it with the
        /// date box.
        /// </summary>
        public virtual void InitializeComplianceOtherEndDateFieldCellElement()
        {
            if (this._tdComplianceOtherEndDateFieldCell == null)
            {
                this._tdComplianceOtherEndDateFieldCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = "tdComplianceOtherEndDateFieldCell",
                    ParentElement = this._trComplianceOtherValueRow,
                };
                // Collection, child initializer, then Add, in that order, so the date box exists
                // and has this cell as its parent when it is added.
                this._tdComplianceOtherEndDateFieldCell.ChildElements = new MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeComplianceOtherEndDateBoxElement();
                this._tdComplianceOtherEndDateFieldCell.ChildElements.Add(this._dtmbComplianceOtherEndDateBox);
            }
        }
    }
}
