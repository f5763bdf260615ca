namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Collections;
    using System.Linq.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Filters;
    using Fenlalio.CommonLibrary.MvcLib.Annotations;
    using Fenlalio.CommonLibrary.MvcLib.Authentication;
    using Fenlalio.CommonLibrary.MvcLib.Binders;
    using Fenlalio.CommonLibrary.MvcLib.Bindings;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Results;
    using Fenlalio.CommonLibrary.MvcLib.Fields;
    using Fenlalio.CommonLibrary.MvcLib.Filters;
    using Fenlalio.CommonLibrary.MvcLib.Localization;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.ModelState;
    using Fenlalio.CommonLibrary.MvcLib.Navigation;
    using Fenlalio.CommonLibrary.MvcLib.Pagination;
    using Fenlalio.CommonLibrary.MvcLib.Sorting;
    using Fenlalio.CommonLibrary.MvcLib.States;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Containers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Validation;
    using Fenlalio.CommonLibrary.Entities.Events;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.Exceptions;
    using Fenlalio.CommonLibrary.Entities;
    using Fenlalio.CommonLibrary.Interfaces;
    using Fenlalio.CommonLibrary.Constants;
    using Fenlalio.CommonLibrary.Globalization;
    using Fenlalio.CommonLibrary.MetaModels;
    using Constants = Fenlalio.CommonLibrary.MetaModels.Constants;
    using Fenlalio.CommonLibrary.Pagination;
    using Fenlalio.CommonLibrary.Parsing;
    using Fenlalio.CommonLibrary.Properties;
    using Fenlalio.CommonLibrary.Sorting;
    using Fenlalio.ReferenceData.Utilities;

public abstract partial class NegotiationRoundNoticeViewControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.NegotiationRoundNoticeViewModel>
{

    /// <summary>
    /// ViewElement linked with ViewDesigner element:Number input ([.A.C..]nbxPeriodForRoundExtensionActivationGen) 
    /// </summary>
    public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox InitializePeriodForRoundExtensionActivatGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement periodForRoundExtensionActivationColColumn, AlneDex.Mvc.Community.Tendering.Models.AuctionRoundModelValueNode item, int rowIdxRoundsGrid) {
        StringValueWrapper titleAndHelpTextValue = new StringValueWrapper("");
        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox result;
        Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier nodeIdentifier;
        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox elementToInitialize = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MvcViewNumericBox("BusinessLine.Tendering.NegotiationRoundNoticeView.nbxPeriodForRoundExtensionActivatGen@");
        elementToInitialize.Controller = this;
        elementToInitialize.Id = string.Format("nbxPeriodForRoundExtensionActivatGen_{0}", rowIdxRoundsGrid);
        elementToInitialize.Name = string.Format("nbxPeriodForRoundExtensionActivatGen_{0}", rowIdxRoundsGrid);
        elementToInitialize.ValueNode = () => ((AlneDex.Mvc.Community.Tendering.Models.Generated.AuctionRoundModelGenerated)item.Value).PeriodForRoundExtensionActivation;
        elementToInitialize.IsEnabled = false;
        elementToInitialize.ParentElement = periodForRoundExtensionActivationColColumn;
        elementToInitialize.HelpText = titleAndHelpTextValue;
        elementToInitialize.Title = titleAndHelpTextValue;
        result = elementToInitialize;

        result.MaskType = NumberDataMask.Integer;
        result.Value = (INumericValueWrapper)((AlneDex.Mvc.Community.Tendering.Models.Generated.AuctionRoundModelGenerated)item.Value).PeriodForRoundExtensionActivation;
        if ((((AlneDex.Mvc.Community.Tendering.Models.Generated.AuctionRoundModelGenerated)item.Value).PeriodForRoundExtensionActivation != null) && (((AlneDex.Mvc.Community.Tendering.Models.Generated.AuctionRoundModelGenerated)item.Value).PeriodForRoundExtensionActivation.MinValue != null) && (((AlneDex.Mvc.Community.Tendering.Models.Generated.AuctionRoundModelGenerated)item.Value).PeriodForRoundExtensionActivation.MinValue.HasValue)) {
            result.MinValue = ((AlneDex.Mvc.Community.Tendering.Models.Generated.AuctionRoundModelGenerated)item.Value).PeriodForRoundExtensionActivation.MinValue;
        }
        else {
            result.MinValue = new LongValueWrapper(1);
        }
        if ((((AlneDex.Mvc.Community.Tendering.Models.Generated.AuctionRoundModelGenerated)item.Value).PeriodForRoundExtensionActivation != null) && (((AlneDex.Mvc.Community.Tendering.Models.Generated.AuctionRoundModelGenerated)item.Value).PeriodForRoundExtensionActivation.MaxValue != null) && (((AlneDex.Mvc.Community.Tendering.Models.Generated.AuctionRoundModelGenerated)item.Value).PeriodForRoundExtensionActivation.MaxValue.HasValue)) {
            result.MaxValue = ((AlneDex.Mvc.Community.Tendering.Models.Generated.AuctionRoundModelGenerated)item.Value).PeriodForRoundExtensionActivation.MaxValue;
        }
        else {
            result.MaxValue = new LongValueWrapper(999);
        }
        result.AllowNegativeValues = new BooleanValueWrapper(false);
        if ((item.HasValue && (((AlneDex.Mvc.Community.Tendering.Models.Generated.AuctionRoundModelGenerated)item.Value).PeriodForRoundExtensionActivation != null) && ((AlneDex.Mvc.Community.Tendering.Models.Generated.AuctionRoundModelGenerated)item.Value).PeriodForRoundExtensionActivation.IsEnabled)) {
            nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(((AlneDex.Mvc.Community.Tendering.Models.Generated.AuctionRoundModelGenerated)item.Value).PeriodForRoundExtensionActivation);
            nodeIdentifier.Name = string.Format("nbxPeriodForRoundExtensionActivatGen_{0}", rowIdxRoundsGrid);
            ((AlneDex.Mvc.Community.Tendering.Models.Generated.AuctionRoundModelGenerated)item.Value).PeriodForRoundExtensionActivation.NodeId = nodeIdentifier;
        }
        return result;
    }

    /// <summary>
    /// ViewElement linked with ViewDesigner element:Row ([.NR.]trValuesChangeLimitsMinRow) 
    /// </summary>
    public virtual void InitializeValuesChangeLimitsMinRowElement() {
        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow elementToInitialize;
        if ((_trValuesChangeLimitsMinRow == null)) {
            elementToInitialize = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
            elementToInitialize.Controller = this;
            elementToInitialize.Id = "trValuesChangeLimitsMinRow";
            elementToInitialize.IsVisible = new DelegateValueWrapper<bool?>(() => (Model.ProcessWillAllowAuction.Value.HasValue && Model.ProcessWillAllowAuction.Value.Value));
            elementToInitialize.ParentElement = _tblAuctionSettingsTable;
            _trValuesChangeLimitsMinRow = elementToInitialize;
			_trValuesChangeLimitsMinRow.Cells = new MVCViewTableCellCollection();
            InitializeValuesChangeLimitsMinLabelCellElement();
            _trValuesChangeLimitsMinRow.Cells.Add(_tdValuesChangeLimitsMinLabelCell);
            InitializeValuesChangeLimitsMinFieldCellElement();
            _trValuesChangeLimitsMinRow.Cells.Add(_tdValuesChangeLimitsMinFieldCell);
            InitializeValuesChangeDefaultLimitsMinLabelCellElement();
            _trValuesChangeLimitsMinRow.Cells.Add(_tdValuesChangeDefaultLimitsMinLabelCell);
        }

    }

    /// <summary>
    /// ViewElement linked with ViewDesigner element:Cell ([.A.]tdValuesChangeLimitsMinLabelCell) 
    /// </summary>
    public virtual void InitializeValuesChangeLimitsMinLabelCellElement() {
        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell elementToInitialize;
        if ((_tdValuesChangeLimitsMinLabelCell == null)) {
            elementToInitialize = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            elementToInitialize.Controller = this;
            elementToInitialize.Id = "tdValuesChangeLimitsMinLabelCell";
            elementToInitialize.ParentElement = _trValuesChangeLimitsMinRow;
            _tdValuesChangeLimitsMinLabelCell = elementToInitialize;
			_tdValuesChangeLimitsMinLabelCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializeMinimumDifferencesForEachSubmiGenElement();
            _tdValuesChangeLimitsMinLabelCell.ChildElements.Add(_lblMinimumDifferencesForEachSubmiGen);
        }

    }

    /// <summary>
    /// ViewElement linked with ViewDesigner element:Label ([.MU.]lblMinimumDifferencesForEachSubmiGen) 
    /// </summary>
    public virtual void InitializeMinimumDifferencesForEachSubmiGenElement() {
        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel elementToInitialize;
        if ((_lblMinimumDifferencesForEachSubmiGen == null)) {
            StringValueWrapper titleAndHelpTextValue = new StringValueWrapper("Minimum differences for each submisson of auction during each one auction round");
            elementToInitialize = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("BusinessLine.Tendering.NegotiationRoundNoticeView.lblMinimumDifferencesForEachSubmiGen");
            elementToInitialize.Controller = this;
            elementToInitialize.Id = "lblMinimumDifferencesForEachSubmiGen";
            elementToInitialize.CssClass = "Label";
            elementToInitialize.ParentElement = _tdValuesChangeLimitsMinLabelCell;
            elementToInitialize.HelpText = titleAndHelpTextValue;
            elementToInitialize.Title = titleAndHelpTextValue;
            elementToInitialize.Text = titleAndHelpTextValue;
            _lblMinimumDifferencesForEachSubmiGen = elementToInitialize;
            if ((_lblMinimumDifferencesForEachSubmiGen.Text is StringFormatValueWrapper)) {
                List<object> _sentenceValues = new List<object>();
                StringFormatValueWrapper _value = _lblMinimumDifferencesForEachSubmiGen.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> value in _value.Values) {
                    _sentenceValues.Add(new {
                        valueId = string.Empty,
                        value = value.HasValue ? value.Value : string.Empty
                    });
                }
                _lblMinimumDifferencesForEachSubmiGen.Attributes["data-sentencevalues"] = _sentenceValues.SerializeToHtmlAttribute();
            }
        }

    }

    /// <summary>
    /// ViewElement linked with ViewDesigner element:Cell ([.A.]tdValuesChangeLimitsMinFieldCell) 
    /// </summary>
    public virtual void InitializeValuesChangeLimitsMinFieldCellElement() {
        Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell elementToInitialize;
        if ((_tdValuesChangeLimitsMinFieldCell == null)) {
            elementToInitialize = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            elementToInitialize.Controller = this;
            elementToInitialize.Id = "tdValuesChangeLimitsMinFieldCell";
            elementToInitialize.ParentElement = _trValuesChangeLimitsMinRow;
            _tdValuesChangeLimitsMinFieldCell = elementToInitialize;
			_tdValuesChangeLimitsMinFieldCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializeValuesChangeLimitsMinFieldElement();
            _tdValuesChangeLimitsMinFieldCell.ChildElements.Add(_nbxValuesChangeLimitsMinField);
        }

    }
}
}
