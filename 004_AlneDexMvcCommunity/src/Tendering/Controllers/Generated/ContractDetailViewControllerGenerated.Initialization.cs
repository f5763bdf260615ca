/*
 * Lazily builds part of the contract detail view's element tree: a read-only numeric box for the
 * compliance goods value, a table cell holding a read-only currency text box, and the label and
 * field cells of the end-date row. Each Initialize method creates its element only while its
 * backing field is null, so calling it again returns without rebuilding. Cell initializers store
 * the cell in its field first, then call the child's initializer and add the child to
 * ChildElements, so the child's ParentElement points at the finished cell. Elements whose model
 * node is enabled also write a NodeId onto that node, linking the node to the element's name.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Community.Contracts.Tendering;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Service;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Templates;
using Fenlalio.CommonLibrary.Proxy;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractDetailViewControllerGenerated: CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel>
    {
        
        
        #region Element declarations
        #endregion
        
        #region Initialization

        
        /// <summary>
        /// Builds the compliance goods value box; its ParentElement is read from the first-cell
        /// field, so that cell must already be created or the parent stays null.
        /// </summary>
        public virtual void InitializeComplianceGoodsValueFieldElement()
        {
            if(_nbxComplianceGoodsValueField == null)
            {
                // ValueNode is a lambda, so the model node is read again each time it is invoked
                // rather than being captured here.
                _nbxComplianceGoodsValueField = new MvcViewNumericBox("Community.Tendering.ContractDetailView.nbxComplianceGoodsValueField"){Controller = this, Id = "nbxComplianceGoodsValueField", Name = "nbxComplianceGoodsValueField", ValueNode = ()=>base.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsValue, CssClass = "WidthPixel150 AlignTextRight", IsEnabled = false, ParentElement = _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1TdCell1};
                var emptyString = new StringValueWrapper("");
                // One wrapper instance serves as both HelpText and Title, leaving the box without
                // tooltip or help text.
                _nbxComplianceGoodsValueField.HelpText = _nbxComplianceGoodsValueField.Title = emptyString;
                this._nbxComplianceGoodsValueField.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.BigDecimalNumber;
                // Unlike ValueNode, Value is assigned from the model node as it stands when this
                // method runs.
                this._nbxComplianceGoodsValueField.Value = base.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsValue;
                // Bounds are copied only when the node exists and its MinValue is present and set;
                // otherwise the box keeps whatever minimum it had.
                if(base.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsValue != null && base.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsValue.MinValue != null && base.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsValue.MinValue.HasValue)
                {
                    this._nbxComplianceGoodsValueField.MinValue = base.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsValue.MinValue;
                }
                // Same three-part guard as the minimum, applied to MaxValue.
                if(base.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsValue != null && base.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsValue.MaxValue != null && base.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsValue.MaxValue.HasValue)
                {
                    this._nbxComplianceGoodsValueField.MaxValue = base.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsValue.MaxValue;
                }
                // Two decimal places, no negative input, and a fixed decimal count are set as
                // wrapped values rather than plain literals.
                this._nbxComplianceGoodsValueField.DecimalDigits = new ShortValueWrapper(2);
                this._nbxComplianceGoodsValueField.AllowNegativeValues = new BooleanValueWrapper(false);
                this._nbxComplianceGoodsValueField.FixedDecimalDigits = new BooleanValueWrapper(true);
                // The NodeId is written only when the contract detail and financial settings have
                // values and the node is enabled; a disabled node keeps its existing NodeId.
                if(base.Model.ContractDetail.HasValue && base.Model.ContractDetail.Value.FinancialSettings.HasValue && base.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsValue != null && base.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsValue.IsEnabled)
                {
                    var explicitNodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsValue);
                    // The identifier name equals the box's Id and Name, which is what ties the
                    // model node to this element.
                    explicitNodeIdentifier.Name = "nbxComplianceGoodsValueField";
                    base.Model.ContractDetail.Value.FinancialSettings.Value.ComplianceGoodsValue.NodeId = explicitNodeIdentifier;
                }
            }
        }
        
        /// <summary>
        /// Creates the second cell of the value table's first row and fills it with the currency
        /// text box.
        /// </summary>
        public virtual void InitializeComplianceGoodsValueFieldCellComplianceGoodsValueTableRow1Cell2Element()
        {
            if(_tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1TdCell2 == null)
            {
                // The cell is stored in its field before the child initializer runs, because that
                // initializer reads this field as the text box's ParentElement.
                _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1TdCell2 = new MVCViewTableCell(){Controller = this, Id = "tdComplianceGoodsValueFieldCell_tblComplianceGoodsValueTable_trRow1_tdCell2", ParentElement = _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1, ChildElements = new MVCViewElementCollection<MVCViewElement>()};
                InitializeComplianceGoodsValueCurrencyP3GenElement();
                _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1TdCell2.ChildElements.Add(_txtComplianceGoodsValueCurrencyP3Gen);
            }
        }
        
        public virtual void InitializeComplianceGoodsValueCurrencyP3GenElement()
        {
            if(_txtComplianceGoodsValueCurrencyP3Gen == null)
            {
                // Although ValueNode points at the currency code, the displayed Value below is the
                // currency's description, not the code.
                _txtComplianceGoodsValueCurrencyP3Gen = new MVCViewTextBox("Community.Tendering.ContractDetailView.txtComplianceGoodsValueCurrencyP3Gen"){Controller = this, Id = "txtComplianceGoodsValueCurrencyP3Gen", Name = "txtComplianceGoodsValueCurrencyP3Gen", ValueNode = ()=>base.Model.ContractDetail.Value.SalesContractCurrencyCode, IsEnabled = false, ParentElement = _tdComplianceGoodsValueFieldCellTblComplianceGoodsValueTableTrRow1TdCell2};
                var emptyString = new StringValueWrapper("");
                _txtComplianceGoodsValueCurrencyP3Gen.HelpText = _txtComplianceGoodsValueCurrencyP3Gen.Title = emptyString;
                // With a code present the description comes from the currency reference-data
                // cache; with no code the box shows an empty string.
                this._txtComplianceGoodsValueCurrencyP3Gen.Value = new StringValueWrapper(base.Model.ContractDetail.Value.SalesContractCurrencyCode.HasValue ? AlneDex.ReferenceData.Mvc.Client.Helpers.CurrencyRefDataCache.Instance.Get(base.Model.ContractDetail.Value.SalesContractCurrencyCode.Value).Description.Value : string.Empty);
                this._txtComplianceGoodsValueCurrencyP3Gen.MaxLength = 100;
                // As with the numeric box, the code node gets a NodeId only when the contract
                // detail has a value and the node is enabled.
                if(base.Model.ContractDetail.HasValue && base.Model.ContractDetail.Value.SalesContractCurrencyCode != null && base.Model.ContractDetail.Value.SalesContractCurrencyCode.IsEnabled)
                {
                    var explicitNodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.ContractDetail.Value.SalesContractCurrencyCode);
                    explicitNodeIdentifier.Name = "txtComplianceGoodsValueCurrencyP3Gen";
                    base.Model.ContractDetail.Value.SalesContractCurrencyCode.NodeId = explicitNodeIdentifier;
                }
            }
        }
        
        public virtual void InitializeComplianceGoodsEndDateLabelCellElement()
        {
            if(_tdComplianceGoodsEndDateLabelCell == null)
            {
                // Both end-date cells take _trComplianceGoodsValueRow as parent, so that row must
                // be built before either cell.
                _tdComplianceGoodsEndDateLabelCell = new MVCViewTableCell(){Controller = this, Id = "tdComplianceGoodsEndDateLabelCell", CssClass = "NoWrapText", ParentElement = _trComplianceGoodsValueRow, ChildElements = new MVCViewElementCollection<MVCViewElement>()};
                InitializeComplianceGoodsEndDateLabelElement();
                _tdComplianceGoodsEndDateLabelCell.ChildElements.Add(_lblComplianceGoodsEndDateLabel);
            }
        }
        
        public virtual void InitializeComplianceGoodsEndDateLabelElement()
        {
            if(_lblComplianceGoodsEndDateLabel == null)
            {
                var emptyString = new StringValueWrapper("Warranty End Date");
                // The same wrapper supplies HelpText, Title and Text; AssociatedElementId links
                // the label to the date box built by the field-cell initializer.
                _lblComplianceGoodsEndDateLabel = new MVCViewLabel("Community.Tendering.ContractDetailView.lblComplianceGoodsEndDateLabel"){Controller = this, Id = "lblComplianceGoodsEndDateLabel", ParentElement = _tdComplianceGoodsEndDateLabelCell, HelpText = emptyString, Title = emptyString, Text = emptyString, AssociatedElementId = "dtmbComplianceGoodsEndDateBox"};
                // This branch runs only when Text is a StringFormatValueWrapper; it turns each of
                // its values into an object whose v is empty and whose t is the value text, or
                // empty when unset.
                if(_lblComplianceGoodsEndDateLabel.Text is StringFormatValueWrapper)
                {
                    var sentenceValuesList = new List<object>();
                    var strTxt = _lblComplianceGoodsEndDateLabel.Text as StringFormatValueWrapper;
                    foreach(var sentenceTxt in strTxt.Values)
                    {
                        sentenceValuesList.Add(new {v = string.Empty, t = sentenceTxt.HasValue ? sentenceTxt.Value : string.Empty});
                    }
                    // The list is serialized into the data-sentencevalues HTML attribute, so the
                    // rendered label carries the sentence parts as JSON.
                    _lblComplianceGoodsEndDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValuesList);
                }
            }
        }
        
        public virtual void InitializeComplianceGoodsEndDateFieldCellElement()
        {
            if(_tdComplianceGoodsEndDateFieldCell == null)
            {
                _tdComplianceGoodsEndDateFieldCell = new MVCViewTableCell(){Controller = this, Id = "tdComplianceGoodsEndDateFieldCell", CssClass = "NoWrapText", ParentElement = _trComplianceGoodsValueRow, ChildElements = new MVCViewElementCollection<MVCViewElement>()};
                // The date box initializer runs before the box field is read, so the value added
                // to ChildElements is the box it just created.
                InitializeComplianceGoodsEndDateBoxElement();
                _tdComplianceGoodsEndDateFieldCell.ChildElements.Add(_dtmbComplianceGoodsEndDateBox);
            }
        }
        
        #endregion
        
    }
    
    
}
