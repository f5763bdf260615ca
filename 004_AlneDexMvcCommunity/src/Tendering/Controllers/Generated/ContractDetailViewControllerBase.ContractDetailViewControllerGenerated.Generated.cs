/*
 * Lazily builds part of the compliance wages section of a contract detail view as a tree of view
 * elements: a read-only currency numeric box bound to the contract's compliance wages value, a
 * neighbouring cell with a disabled text box showing the contract currency's description, and the
 * label and field cells for the end date. Each Initialize method acts only when its backing field
 * is still null, so repeated calls leave the existing element in place. Cell initializers call
 * their child's initializer and then add the child to ChildElements. Parent fields are read at
 * construction time, so parents must be built before their children.
 */
using System.Collections.Generic;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.CommonLibrary;

using AlneDex.ReferenceData.Mvc.Client.Helpers;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Caching;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Log;
using Fenlalio.CommonLibrary.Mvc;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Constants;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ObjectModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Services.Contracts;

using AlneDex.Mvc.Community;

using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
  public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<ContractDetailViewModel>
  {

    /// <summary>
    /// Initializes the ComplianceWagesValueFieldElement element.
    /// </summary>
    public virtual void InitializeComplianceWagesValueFieldElement()
    {
      if (this._nbxComplianceWagesValueField==null) {
        // A single empty wrapper is shared as both HelpText and Title of the box.
        StringValueWrapper emptyText = new StringValueWrapper("");
        
        // ParentElement takes the current value of the cell field, so that cell must already be
        // initialized or the box is created with a null parent.
        this._nbxComplianceWagesValueField = new MvcViewNumericBox("Community.Tendering.ContractDetailView.nbxComplianceWagesValueField"){Controller = this, Id = "nbxComplianceWagesValueField", Name = "nbxComplianceWagesValueField", ValueNode = ()=> {
      // The ValueNode lambda re-reads the model path each time it is invoked, whereas Value below
      // captures the node once at initialization.
      return Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWagesValue;
      }/* end ValueNode*/, CssClass = "WidthPixel150 AlignTextRight", IsEnabled = false, ParentElement = _tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1TdCell1, HelpText = emptyText, Title = emptyText};
        // Currency masking is set after construction, together with the digit rules below.
        _nbxComplianceWagesValueField.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.Currency;
        _nbxComplianceWagesValueField.Value =  Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWagesValue;
        
        // The model's minimum is copied only when the value node exists and its MinValue is set;
        // otherwise the box keeps whatever MinValue it already had.
        if (Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWagesValue!=null && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWagesValue.MinValue!=null && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWagesValue.MinValue.HasValue) {
          _nbxComplianceWagesValueField.MinValue = Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWagesValue.MinValue;}
        // The maximum follows the same rule as the minimum, checked separately, so a range can be
        // bounded on one side only.
        if (Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWagesValue!=null && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWagesValue.MaxValue!=null && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWagesValue.MaxValue.HasValue) {
          _nbxComplianceWagesValueField.MaxValue = Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWagesValue.MaxValue;}
        // The box is configured for two decimal places, a fixed number of decimal digits and no
        // negative amounts.
        _nbxComplianceWagesValueField.DecimalDigits = new ShortValueWrapper(2);
        _nbxComplianceWagesValueField.AllowNegativeValues = new BooleanValueWrapper(false);
        _nbxComplianceWagesValueField.FixedDecimalDigits = new BooleanValueWrapper(true);
        
        // The model node is tagged with the element's Name only when the contract, its financial
        // settings and the value node are all present and the node is enabled; otherwise NodeId is
        // left untouched.
        if (Model.ContractDetail.HasValue && Model.ContractDetail.Value.FinancialSettings.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWagesValue!=null && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWagesValue.IsEnabled) {
          MVCViewElementNodeIdentifier mvcViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWagesValue);
          mvcViewElementNodeIdentifier.Name = "nbxComplianceWagesValueField";
          Model.ContractDetail.Value.FinancialSettings.Value.ComplianceWagesValue.NodeId = mvcViewElementNodeIdentifier;
        }
      }
    }

    /// <summary>
    /// Initializes the ComplianceWagesValueFieldCell_ComplianceWagesValueTable_TrRow1_Cell2 element.
    /// </summary>
    public virtual void InitializeComplianceWagesValueFieldCellComplianceWagesValueTableRow1Cell2Element()
    {
      // This second cell of row 1 holds the currency text box that sits beside the numeric amount.
      if (this._tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1TdCell2==null) {
        this._tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1TdCell2 = new MVCViewTableCell() {Controller = this, Id = "tdComplianceWagesValueFieldCell_tblComplianceWagesValueTable_trRow1_tdCell2", ParentElement = this._tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1};
        this._tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        
        // The child initializer must run before Add, because Add reads the field, and that field
        // is null until the initializer fills it.
        InitializeComplianceWagesValueCurrencyP3GenElement();
        this._tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1TdCell2.ChildElements.Add(this._txtComplianceWagesValueCurrencyP3Gen);
      }
    }

    /// <summary>
    /// Initializes the ComplianceWagesValueCurrencyP3Gen element.
    /// </summary>
    public virtual void InitializeComplianceWagesValueCurrencyP3GenElement()
    {
      if (this._txtComplianceWagesValueCurrencyP3Gen==null) {
        StringValueWrapper emptyText = new StringValueWrapper("");
        
        this._txtComplianceWagesValueCurrencyP3Gen = new MVCViewTextBox("Community.Tendering.ContractDetailView.txtComplianceWagesValueCurrencyP3Gen"){Controller = this, Id = "txtComplianceWagesValueCurrencyP3Gen", Name = "txtComplianceWagesValueCurrencyP3Gen", ValueNode = ()=> {
      // ValueNode points at the currency code node, but the displayed Value is that code's
      // Description from CurrencyRefDataCache. When the code has no value, the text is an empty
      // string and the cache is not queried.
      return Model.ContractDetail.Value.SalesContractCurrencyCode;
      }/* end ValueNode*/, IsEnabled = false, ParentElement = _tdComplianceWagesValueFieldCellTblComplianceWagesValueTableTrRow1TdCell2, HelpText = emptyText, Title = emptyText, Value = new StringValueWrapper(Model.ContractDetail.Value.SalesContractCurrencyCode.HasValue ? CurrencyRefDataCache.Instance.Get(Model.ContractDetail.Value.SalesContractCurrencyCode.Value).Description.Value : string.Empty), MaxLength = 100};
        
        // The currency node is tagged under this text box's Name only when the contract exists and
        // the currency node is present and enabled.
        if (Model.ContractDetail.HasValue && Model.ContractDetail.Value.SalesContractCurrencyCode!=null && Model.ContractDetail.Value.SalesContractCurrencyCode.IsEnabled) {
          MVCViewElementNodeIdentifier mvcViewElementNodeIdentifier = new MVCViewElementNodeIdentifier(Model.ContractDetail.Value.SalesContractCurrencyCode);
          mvcViewElementNodeIdentifier.Name = "txtComplianceWagesValueCurrencyP3Gen";
          Model.ContractDetail.Value.SalesContractCurrencyCode.NodeId = mvcViewElementNodeIdentifier;
        }
      }
    }

    /// <summary>
    /// Initializes the ComplianceWagesEndDateLabelCell element.
    /// </summary>
    public virtual void InitializeComplianceWagesEndDateLabelCellElement()
    {
      if (this._tdComplianceWagesEndDateLabelCell==null) {
        // The end date label cell uses _trComplianceWagesValueRow as its parent, so it belongs to
        // the same row as the compliance wages value.
        this._tdComplianceWagesEndDateLabelCell = new MVCViewTableCell() {Controller = this, Id = "tdComplianceWagesEndDateLabelCell", CssClass = "NoWrapText", ParentElement = this._trComplianceWagesValueRow};
        this._tdComplianceWagesEndDateLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        
        InitializeComplianceWagesEndDateLabelElement();
        this._tdComplianceWagesEndDateLabelCell.ChildElements.Add(this._lblComplianceWagesEndDateLabel);
      }
    }

    /// <summary>
    /// Initializes the ComplianceWagesEndDateLabel element.
    /// </summary>
    public virtual void InitializeComplianceWagesEndDateLabelElement()
    {
      if (this._lblComplianceWagesEndDateLabel==null) {
        // One wrapper serves as the label's text, help text and title. AssociatedElementId links
        // the label to the date box by its Id.
        StringValueWrapper labelText = new StringValueWrapper("Warranty End Date");
        this._lblComplianceWagesEndDateLabel = new MVCViewLabel("Community.Tendering.ContractDetailView.lblComplianceWagesEndDateLabel"){Controller = this, Id = "lblComplianceWagesEndDateLabel", ParentElement = _tdComplianceWagesEndDateLabelCell, HelpText = labelText, Title = labelText, Text = labelText, AssociatedElementId = "dtmbComplianceWagesEndDateBox"};
        
        // When the label text is a format wrapper, its format values are written out as a JSON
        // attribute.
        if (_lblComplianceWagesEndDateLabel.Text is StringFormatValueWrapper) {
          List<object> complianceWagesEndDateLabelAttributeList = new List<object>();
          StringFormatValueWrapper complianceWagesEndDateLabelFormatValue = this._lblComplianceWagesEndDateLabel.Text as StringFormatValueWrapper;
          // Each format value becomes an object with an empty type and its string, using an empty
          // string when the value is missing. For example, the values "A" and an unset value give
          // [{type:"",value:"A"},{type:"",value:""}].
          foreach (IValueWrapper<string> complianceWagesEndDateLabelFormatValueValue in complianceWagesEndDateLabelFormatValue.Values){
            complianceWagesEndDateLabelAttributeList.Add(new {type = "", value = complianceWagesEndDateLabelFormatValueValue.HasValue ? complianceWagesEndDateLabelFormatValueValue.Value : string.Empty});
          }
          
          // The list is stored as the data-sentencevalues HTML attribute through JsonHelper's
          // HTML-attribute serializer.
          this._lblComplianceWagesEndDateLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(complianceWagesEndDateLabelAttributeList);
        }
      }
    }

    /// <summary>
    /// Initializes the ComplianceWagesEndDateFieldCell element.
    /// </summary>
    public virtual void InitializeComplianceWagesEndDateFieldCellElement()
    {
      if (this._tdComplianceWagesEndDateFieldCell==null) {
        // Like the label cell, the field cell takes _trComplianceWagesValueRow as its parent, so
        // the label and the date box share that row.
        this._tdComplianceWagesEndDateFieldCell = new MVCViewTableCell() {Controller = this, Id = "tdComplianceWagesEndDateFieldCell", CssClass = "NoWrapText", ParentElement = this._trComplianceWagesValueRow};
        this._tdComplianceWagesEndDateFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
        
        // InitializeComplianceWagesEndDateBoxElement must set _dtmbComplianceWagesEndDateBox
        // before the Add call on the next line.
        InitializeComplianceWagesEndDateBoxElement();
        this._tdComplianceWagesEndDateFieldCell.ChildElements.Add(this._dtmbComplianceWagesEndDateBox);
      }
    }
  }
}
