/*
 * Builds, on first request, part of the view-element tree for the compliance goods value row of
 * the opportunity detail page: a read-only numeric box for the value, a read-only text box showing
 * the currency description, and the cells and label for the warranty end date. Every initializer
 * checks its backing field for null and does nothing when it is already set, so each element is
 * created once and repeated calls are harmless. A cell initializer assigns its own field first,
 * then calls the child initializer and adds that child to its ChildElements. Because children read
 * their ParentElement from the cell field at creation, building a child through its cell links it
 * to that cell, while building it directly before the cell exists leaves ParentElement null.
 */
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    using AlneDex.Services.Community.Contracts.Data;
    using Fenlalio.CommonLibrary.Caching;
    using Fenlalio.CommonLibrary.MvcLib.Binding;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using System.Web;
    using System.Web.Mvc;
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Helpers;
    using AlneDex.Services.Community.Contracts;
    using Fenlalio.CommonLibrary.Core;
    using AlneDex.CommonBusiness.Mvc.Models.Generated;
    using AlneDex.ReferenceData.Mvc.Client;
    using Fenlalio.ReferenceData.Mvc.Core.Models;
    using Fenlalio.ReferenceData.Mvc.Core.Models.Generated;
    using Fenlalio.CommonLibrary.MvcLib;
    using System.Web.Script.Serialization;
    
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.OpportunityDetailModel>
    {
        public virtual void InitializeComplianceGoodsValueFieldElement()
        {
            // The null check makes this a one-time build, so a second call keeps the existing box
            // and its settings.
            if (_nbxComplianceGoodsValueField == null)
            {
                // One empty wrapper is shared by HelpText and Title, so both start blank.
                StringValueWrapper defaultStringValueWrapper = new StringValueWrapper(string.Empty);
                OpportunityDetailControllerGenerated thisController = this;
                // ValueNode is a lambda, so the model path is looked up each time it is called,
                // while Value below is read from the model once, here.
                thisController._nbxComplianceGoodsValueField = new MvcViewNumericBox(@"Community.Tendering.OpportunityDetail.nbxComplianceGoodsValueField")
                {
                    Controller = this,
                    Id = "nbxComplianceGoodsValueField",
                    Name = "nbxComplianceGoodsValueField",
                    ValueNode = () => this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsValue,
                    CssClass = "WidthPixel150 AlignTextRight",
                    IsEnabled = false,
                    ParentElement = _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1TdCell1,
                    HelpText = defaultStringValueWrapper,
                    Title = defaultStringValueWrapper,            
                };
                // The comma currency mask, together with the digit settings below, sets how the
                // box formats the amount.
                _nbxComplianceGoodsValueField.MaskType = NumberDataMask.CurrencyComma;
                _nbxComplianceGoodsValueField.Value = this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsValue;
                // MinValue is taken from the model node only when the node exists and carries a
                // limit; otherwise the box's own default applies.
                if(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsValue != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsValue.MinValue != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsValue.MinValue.HasValue)
                {
                    _nbxComplianceGoodsValueField.MinValue = this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsValue.MinValue;
                }
                // MaxValue follows the same rule as MinValue.
                if(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsValue != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsValue.MaxValue != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsValue.MaxValue.HasValue)
                {
                    _nbxComplianceGoodsValueField.MaxValue = this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsValue.MaxValue;
                }
                // Two decimal places, no negatives, and a fixed count of decimal digits.
                _nbxComplianceGoodsValueField.DecimalDigits = new ShortValueWrapper(2);
                _nbxComplianceGoodsValueField.AllowNegativeValues = new BooleanValueWrapper(false);
                _nbxComplianceGoodsValueField.FixedDecimalDigits = new BooleanValueWrapper(true);
                // Only an enabled node on a present notice and financial settings gets a NodeId
                // naming this box, which ties the model node to the element; otherwise the node's
                // NodeId is left unchanged.
                if(this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.HasValue && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsValue != null && this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsValue.IsEnabled)
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsValue);
                    nodeIdentifier.Name = "nbxComplianceGoodsValueField";
                    this.Model.CurrentNotice.Value.FinancialSettings.Value.ComplianceGoodsValue.NodeId = nodeIdentifier;
                }            
            }
        }
        /// <summary>
        /// Builds the second cell of row 1 in the compliance goods value table, which holds the
        /// currency text box.
        /// </summary>
        public virtual void InitializeComplianceGoodsValueFieldCellComplianceGoodsValueTableRow1Cell2Element()
        {
            if(_tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1TdCell2 == null)
            {
                // The cell field is assigned before the child initializer runs, so the text box's
                // ParentElement reads this cell instead of null.
                this._tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "tdComplianceGoodsValueFieldCell_tblComplianceGoodsValueTable_trRow1_tdCell2",
                    ParentElement = _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1
                };
                // A new collection is created before the single child is added.
                _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeComplianceGoodsValueCurrencyP3GenElement();
                _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1TdCell2.ChildElements.Add(_txtComplianceGoodsValueCurrencyP3Gen);
            }
        }
        public virtual void InitializeComplianceGoodsValueCurrencyP3GenElement()
        {
            if (_txtComplianceGoodsValueCurrencyP3Gen == null)
            {
                StringValueWrapper defaultStringValueWrapper = new StringValueWrapper(string.Empty);
                OpportunityDetailControllerGenerated thisController = this;
                // The box is configured in a local and only stored in the field at the end, after
                // Value and MaxLength are set.
                MVCViewTextBox currencyTextBox = new MVCViewTextBox(@"Community.Tendering.OpportunityDetail.txtComplianceGoodsValueCurrencyP3Gen")
                {
                    Controller = this,
                    Id = "txtComplianceGoodsValueCurrencyP3Gen",
                    Name = "txtComplianceGoodsValueCurrencyP3Gen",
                    ValueNode = () => this.Model.CurrentNotice.Value.ProcedureCurrencyCode,
                    IsEnabled = false,
                    ParentElement = _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1TdCell2,
                    HelpText = defaultStringValueWrapper,
                    Title = defaultStringValueWrapper,            
                };
                // The displayed text is the currency description, not the code that ValueNode
                // points at: when a procedure currency code is present it is looked up in the
                // CurrencyRefDataCache singleton and cast to CurrencyRefDataModelGenerated to read
                // Description; with no code the box shows an empty string.
                currencyTextBox.Value = new StringValueWrapper(this.Model.CurrentNotice.Value.ProcedureCurrencyCode.HasValue ? ((Fenlalio.ReferenceData.Mvc.Core.Models.Generated.CurrencyRefDataModelGenerated)AlneDex.ReferenceData.Mvc.Client.Helpers.CurrencyRefDataCache.Instance.Get(this.Model.CurrentNotice.Value.ProcedureCurrencyCode.Value)).Description.Value : string.Empty);                  
                currencyTextBox.MaxLength = 100;
                thisController._txtComplianceGoodsValueCurrencyP3Gen = currencyTextBox;
                // Same NodeId rule as the numeric box: only an enabled currency node on a present
                // notice is linked to this element by name.
                if(this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.ProcedureCurrencyCode != null && this.Model.CurrentNotice.Value.ProcedureCurrencyCode.IsEnabled)
                {
                    var nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.ProcedureCurrencyCode);
                    nodeIdentifier.Name = "txtComplianceGoodsValueCurrencyP3Gen";
                    this.Model.CurrentNotice.Value.ProcedureCurrencyCode.NodeId = nodeIdentifier;
                }            
            }
        }
        /// <summary>
        /// Builds the label cell in the compliance goods value row, then builds the warranty end
        /// date label and adds it as the cell's only child.
        /// </summary>
        public virtual void InitializeComplianceGoodsEndDateLabelCellElement()
        {
            if(_tdComplianceGoodsEndDateLabelCell == null)
            {
                this._tdComplianceGoodsEndDateLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "tdComplianceGoodsEndDateLabelCell",
                    ParentElement = _trComplianceGoodsValueRow
                };
                _tdComplianceGoodsEndDateLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeComplianceGoodsEndDateLabelElement();
                _tdComplianceGoodsEndDateLabelCell.ChildElements.Add(_lblComplianceGoodsEndDateLabel);
            }
        }
        public virtual void InitializeComplianceGoodsEndDateLabelElement()
        {
            if(_lblComplianceGoodsEndDateLabel == null)
            {
                // One "Warranty End Date" wrapper is shared by HelpText, Title and Text;
                // AssociatedElementId ties the label to the date box with id
                // dtmbComplianceGoodsEndDateBox.
                StringValueWrapper defaultStringValueWrapper = new StringValueWrapper(@"Warranty End Date");
                this._lblComplianceGoodsEndDateLabel = new MVCViewLabel(@"Community.Tendering.OpportunityDetail.lblComplianceGoodsEndDateLabel")
                {
                    Controller = this,
                    Id = "lblComplianceGoodsEndDateLabel",
                    ParentElement = _tdComplianceGoodsEndDateLabelCell,
                    HelpText = defaultStringValueWrapper,
                    Title = defaultStringValueWrapper,            
                    Text = defaultStringValueWrapper,
                    AssociatedElementId = "dtmbComplianceGoodsEndDateBox",
                };
                // This block runs only when Text is a StringFormatValueWrapper. Each format value
                // becomes a SentenceValue with an empty key and its value, or an empty string when
                // it has none. The list is then serialized into the data-sentencevalues HTML
                // attribute.
                if(_lblComplianceGoodsEndDateLabel.Text is StringFormatValueWrapper)
                {
                    var stringFormatValueWrapperSenteceValues = new List<object>();
                    StringFormatValueWrapper stringFormatValueWrapper = _lblComplianceGoodsEndDateLabel.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> stringFormatValue in stringFormatValueWrapper.Values)
                    {
                        stringFormatValueWrapperSenteceValues.Add(new SentenceValue<string, string>(string.Empty, stringFormatValue.HasValue ? stringFormatValue.Value : string.Empty));
                    }
                    _lblComplianceGoodsEndDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(stringFormatValueWrapperSenteceValues);                   
                }
            }
        }
        /// <summary>
        /// Builds the field cell in the same row as the label cell and adds the warranty end date
        /// box as its only child.
        /// </summary>
        public virtual void InitializeComplianceGoodsEndDateFieldCellElement()
        {
            if(_tdComplianceGoodsEndDateFieldCell == null)
            {
                this._tdComplianceGoodsEndDateFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null)
                {
                    Controller = this,
                    Id = "tdComplianceGoodsEndDateFieldCell",
                    ParentElement = _trComplianceGoodsValueRow
                };
                _tdComplianceGoodsEndDateFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The date box is built after the cell field is assigned, so it can take this cell
                // as its parent.
                InitializeComplianceGoodsEndDateBoxElement();
                _tdComplianceGoodsEndDateFieldCell.ChildElements.Add(_dtmbComplianceGoodsEndDateBox);
            }
        }
    }
}
