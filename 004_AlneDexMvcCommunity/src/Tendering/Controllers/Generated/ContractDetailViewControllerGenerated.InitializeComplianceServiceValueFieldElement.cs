/*
 * Builds, on first call, the view elements for part of a contract detail page: a read-only numeric
 * box bound to a compliance service value, a table cell holding a read-only text box that shows
 * the sales contract currency description, and the label and field cells for an end date. Each
 * Initialize method checks whether its backing field is null and creates the element only then, so
 * a repeated call leaves the existing element untouched. Cell methods assign the cell field,
 * create its child collection, call the child's initializer and then add the child, so the child's
 * ParentElement refers to the cell just built. Where a bound model node is present and enabled,
 * its NodeId is set to an identifier carrying the element's name.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;

using System.Security.Principal;
using StarterSTSLib;
using System.Web;
using System.Web.Configuration;
using System.Web.Mvc;
using System.Web.Security;
using System.Web.UI;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Context;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Logging;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcBase.Models;
using Fenlalio.CommonLibrary.MvcLib.Commands;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Events;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Models.Search;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.Resources;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Validation;
using Fenlalio.ReferenceData.Mvc.Core;
using Fenlalio.Translator.Mvc;
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
  public abstract partial class ContractDetailViewControllerGenerated : CommunityControllerBase<AlneDex.Mvc.Community.Tendering.Models.ContractDetailViewModel>
  {
    #region Methods

    public virtual void InitializeComplianceServiceValueFieldElement()
    {
      // Lazy guard: once the box exists, later calls do nothing and any settings changed on it
      // afterwards are kept.
      if (_nbxComplianceServiceValueField == null)
      {
        // One wrapper instance serves as both HelpText and Title, so both start as the same empty
        // text.
        StringValueWrapper _emptyString = new StringValueWrapper("");
        // ValueNode is a lambda, so it reads the model node whenever the framework evaluates it,
        // while Value below captures the node at this moment. ParentElement takes whatever the
        // first value cell field holds now, so that cell should be initialized before this box.
        _nbxComplianceServiceValueField = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox(@"Community.Tendering.ContractDetailView.nbxComplianceServiceValueField") { Controller = this, Id = "nbxComplianceServiceValueField", ValueNode = () => Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServiceValue, Name = "nbxComplianceServiceValueField", CssClass = "WidthPixel150 AlignTextRight", IsEnabled = false, ParentElement = _tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1TdCell1, HelpText = _emptyString, Title = _emptyString };
        _nbxComplianceServiceValueField.MaskType = Fenlalio.CommonLibrary.Common.NumberDataMask.EuropeanCurrencyMask;
        _nbxComplianceServiceValueField.Value = Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServiceValue;
        // The minimum is copied only when the node exists and its MinValue has a value; otherwise
        // the box keeps its own default limit.
        if (Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServiceValue != null && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServiceValue.MinValue != null && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServiceValue.MinValue.HasValue)
        {
          _nbxComplianceServiceValueField.MinValue = Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServiceValue.MinValue;
        }
        // Same rule for the maximum: an unset MaxValue leaves the box without a copied upper
        // bound.
        if (Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServiceValue != null && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServiceValue.MaxValue != null && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServiceValue.MaxValue.HasValue)
        {
          _nbxComplianceServiceValueField.MaxValue = Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServiceValue.MaxValue;
        }
        // Together with the fixed-digits flag below, the value is formatted with exactly two
        // decimals, and negative input is not allowed.
        _nbxComplianceServiceValueField.DecimalDigits = new ShortValueWrapper(2);
        _nbxComplianceServiceValueField.AllowNegativeValues = new BooleanValueWrapper(false);
        _nbxComplianceServiceValueField.FixedDecimalDigits = new BooleanValueWrapper(true);
        // NodeId is set only when the contract detail and financial settings both have values and
        // the compliance node is non-null and enabled; in any other case the node's NodeId is left
        // as it was.
        if (Model.ContractDetail.HasValue && Model.ContractDetail.Value.FinancialSettings.HasValue && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServiceValue != null && Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServiceValue.IsEnabled)
        {
          // The identifier wraps the model node and is named after the element, which ties this
          // node to the numeric box.
          MVCViewElementNodeIdentifier newNodeId2 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServiceValue);
          newNodeId2.Name = "nbxComplianceServiceValueField";
          Model.ContractDetail.Value.FinancialSettings.Value.ComplianceServiceValue.NodeId = newNodeId2;
        }
      }
    }

    public virtual void InitializeComplianceServiceValueFieldCellComplianceServiceValueTableRow1Cell2Element()
    {
      if (_tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1TdCell2 == null)
      {
        // The cell is built with a null string argument, and its parent is whatever the row field
        // holds at this moment.
        _tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null) { Controller = this, Id = "tdComplianceServiceValueFieldCell_tblComplianceServiceValueTable_trRow1_tdCell2", ParentElement = _tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1 };
        _tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
        // The child is initialized after the cell field is assigned, so the text box's
        // ParentElement points to this cell; the add that follows places that same instance in the
        // collection.
        InitializeComplianceServiceValueCurrencyP3GenElement();
        _tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1TdCell2.ChildElements.Add(_txtComplianceServiceValueCurrencyP3Gen);
      }
    }

    public virtual void InitializeComplianceServiceValueCurrencyP3GenElement()
    {
      if (_txtComplianceServiceValueCurrencyP3Gen == null)
      {
        StringValueWrapper _emptyString = new StringValueWrapper("");
        // The displayed text is the currency description looked up in the currency reference cache
        // by the contract's currency code; when the code has no value, an empty string is shown
        // instead. ValueNode still binds to the code node itself, and input is limited to 100
        // characters.
        _txtComplianceServiceValueCurrencyP3Gen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTextBox(@"Community.Tendering.ContractDetailView.txtComplianceServiceValueCurrencyP3Gen") { Controller = this, Id = "txtComplianceServiceValueCurrencyP3Gen", ValueNode = () => Model.ContractDetail.Value.SalesContractCurrencyCode, Name = "txtComplianceServiceValueCurrencyP3Gen", IsEnabled = false, ParentElement = _tdComplianceServiceValueFieldCellTblComplianceServiceValueTableTrRow1TdCell2, HelpText = _emptyString, Title = _emptyString, Value = new StringValueWrapper(Model.ContractDetail.Value.SalesContractCurrencyCode.HasValue ? AlneDex.ReferenceData.Mvc.Client.Helpers.CurrencyRefDataCache.Instance.Get(Model.ContractDetail.Value.SalesContractCurrencyCode.Value).Description.Value : string.Empty), MaxLength = 100 };
        // As with the numeric box, NodeId is attached only when the contract detail has a value
        // and the currency code node is non-null and enabled.
        if (Model.ContractDetail.HasValue && Model.ContractDetail.Value.SalesContractCurrencyCode != null && Model.ContractDetail.Value.SalesContractCurrencyCode.IsEnabled)
        {
          MVCViewElementNodeIdentifier newNodeId2 = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.ContractDetail.Value.SalesContractCurrencyCode);
          newNodeId2.Name = "txtComplianceServiceValueCurrencyP3Gen";
          Model.ContractDetail.Value.SalesContractCurrencyCode.NodeId = newNodeId2;
        }
      }
    }

    public virtual void InitializeComplianceServiceEndDateLabelCellElement()
    {
      if (_tdComplianceServiceEndDateLabelCell == null)
      {
        // Label cell for the end date: NoWrapText keeps the label on one line, and its parent is
        // the compliance service value row.
        _tdComplianceServiceEndDateLabelCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null) { Controller = this, Id = "tdComplianceServiceEndDateLabelCell", CssClass = "NoWrapText", ParentElement = _trComplianceServiceValueRow };
        _tdComplianceServiceEndDateLabelCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
        InitializeComplianceServiceEndDateLabelElement();
        _tdComplianceServiceEndDateLabelCell.ChildElements.Add(_lblComplianceServiceEndDateLabel);
      }
    }

    public virtual void InitializeComplianceServiceEndDateLabelElement()
    {
      if (_lblComplianceServiceEndDateLabel == null)
      {
        // The literal text is used as HelpText, Title and Text alike. AssociatedElementId names
        // the end date box so the label refers to that element.
        StringValueWrapper _labelText = new StringValueWrapper("Warranty End Date");
        _lblComplianceServiceEndDateLabel = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel(@"Community.Tendering.ContractDetailView.lblComplianceServiceEndDateLabel") { Controller = this, Id = "lblComplianceServiceEndDateLabel", ParentElement = _tdComplianceServiceEndDateLabelCell, HelpText = _labelText, Title = _labelText, Text = _labelText, AssociatedElementId = "dtmbComplianceServiceEndDateBox" };
        // The block runs only when Text is a StringFormatValueWrapper; for any other wrapper type
        // no data-sentencevalues attribute is written.
        if (_lblComplianceServiceEndDateLabel.Text is StringFormatValueWrapper)
        {
          List<object> sentenceValues = new List<object>();
          StringFormatValueWrapper textStringFormatValueWrapper = _lblComplianceServiceEndDateLabel.Text as StringFormatValueWrapper;
          foreach (IValueWrapper<string> string1 in textStringFormatValueWrapper.Values)
          {
            // Each format value becomes an entry with an empty component name. For example, values
            // "A" and an unset value give two entries whose component values are "A" and an empty
            // string.
            sentenceValues.Add(new {_componentName = string.Empty, _componentValue = (string1.HasValue ? string1.Value : string.Empty)});
          }
          // The list is serialized into an HTML attribute so that client-side code can read the
          // sentence values from the label.
          _lblComplianceServiceEndDateLabel.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<object>>(sentenceValues);
        }
      }
    }

    public virtual void InitializeComplianceServiceEndDateFieldCellElement()
    {
      if (_tdComplianceServiceEndDateFieldCell == null)
      {
        // Field cell for the end date in the same row, also NoWrapText. The date box is
        // initialized after this field is assigned, so the box's ParentElement can refer to this
        // cell.
        _tdComplianceServiceEndDateFieldCell = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell((string)null) { Controller = this, Id = "tdComplianceServiceEndDateFieldCell", CssClass = "NoWrapText", ParentElement = _trComplianceServiceValueRow };
        _tdComplianceServiceEndDateFieldCell.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
        InitializeComplianceServiceEndDateBoxElement();
        _tdComplianceServiceEndDateFieldCell.ChildElements.Add(_dtmbComplianceServiceEndDateBox);
      }
    }
    #endregion // end of 'Methods'
  } // end of 'ContractDetailViewControllerGenerated'
} // end of 'namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated'
