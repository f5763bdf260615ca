/*
 * Builds, for each row of a replies repeater, a bold right-aligned table cell that shows a reply's
 * total value, and builds the "see more" link for the widget. The cell initializer passes the same
 * parent, item and row index to both child initializers, so every element id ends with that row
 * index. The read-only currency box and the "-" span have opposite visibility delegates on
 * TotalValue.HasValue, so only one of them shows for a row. The currency box also reads decimal
 * places and currency code from the controller's Model. The link is stored in the _lnkSeeMoreLink
 * field, is built only on the first call, and takes whatever _divWidgetRepliesDiv holds at that
 * moment as its parent.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.CommonBusiness.Contracts;
using AlneDex.CommonBusiness.Enums;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.CommonBusiness.Services.Contracts.Tendering;
using AlneDex.CommonBusiness.Tendering;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using System.Xml.Serialization;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.DocumentsManager.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Configuration;
using Fenlalio.CommonLibrary.MvcLib.Delegates;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Delegates;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts.CommonTypes;
using Fenlalio.CommonLibrary.Services.Contracts.Translator;
using Fenlalio.ReferenceData.Services.Contracts.Entities;
using Fenlalio.ReferenceData.Services.Contracts.Enums;
using Fenlalio.ReferenceData.Services.Contracts.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated {
    /// <summary>
    /// WidgetRepliesForSupplierControllerGenerated - Classe auxiliar que contém o código gerado para o model  AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetRepliesForSupplierModel
    /// 
    ///</summary>
    public abstract partial class WidgetRepliesForSupplierControllerGenerated : AlneDex.BLTemplate.Mvc.BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetRepliesForSupplierModel> {
        
        /// <summary>
        /// '_Initializes the ViewElement _tdNegotiationTotalValueCell
        ///</summary>
        /// <param name="item">parent item</param>
        /// <param name="rowIdxRepliesRepeater">rowIdxRepliesRepeater</param>
        /// <returns>
        /// Returns control of type  MVCViewTableCell
        ///</returns>
        public virtual MVCViewTableCell InitializeNegotiationTotalValueCellElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyForReplyWidgetModelValueNode item, int rowIdxRepliesRepeater) {
            MVCViewTableCell _tdNegotiationTotalValueCellLocal = new MVCViewTableCell(null);
            _tdNegotiationTotalValueCellLocal.Controller = this;
            // The row index suffix keeps ids unique across repeater rows; for example, row 3 gives
            // "tdNegotiationTotalValueCell_3".
            _tdNegotiationTotalValueCellLocal.Id = string.Format("tdNegotiationTotalValueCell_{0}", rowIdxRepliesRepeater);
            _tdNegotiationTotalValueCellLocal.CssClass = "Bold TextAlignRight";
            // The cell takes 10 percent of the table width.
            _tdNegotiationTotalValueCellLocal.Width = new System.Web.UI.WebControls.Unit(10, System.Web.UI.WebControls.UnitType.Percentage);
            _tdNegotiationTotalValueCellLocal.ParentElement = parent;
            MVCViewTableCell _Result = _tdNegotiationTotalValueCellLocal;
            // A fresh collection replaces any earlier children, and the order of the Add calls
            // below sets the render order: the currency box first, then the span.
            _Result.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // Each child receives this cell as its parent, so its ParentElement points back here.
            MvcViewCurrencyBox childelement0 = this.InitializeNegotiationGlobalValueElement(_Result, item, rowIdxRepliesRepeater);
            _Result.ChildElements.Add(childelement0);
            MVCViewSpan childelement1 = this.InitializeNegotiationNoGlobalValueElement(_Result, item, rowIdxRepliesRepeater);
            _Result.ChildElements.Add(childelement1);
            return _Result;
        }
        
        /// <summary>
        /// '_Initializes the ViewElement _cbxNegotiationGlobalValue
        ///</summary>
        /// <param name="item">parent item</param>
        /// <param name="rowIdxRepliesRepeater">rowIdxRepliesRepeater</param>
        /// <returns>
        /// Returns control of type  MvcViewCurrencyBox
        ///</returns>
        public virtual MvcViewCurrencyBox InitializeNegotiationGlobalValueElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyForReplyWidgetModelValueNode item, int rowIdxRepliesRepeater) {
            // One empty wrapper instance is shared as both HelpText and Title.
            StringValueWrapper _emptyValueWrapper = new StringValueWrapper(string.Empty);
            MvcViewCurrencyBox _cbxNegotiationGlobalValueLocal = new MvcViewCurrencyBox("BusinessLine.Tendering.WidgetRepliesForSupplier.cbxNegotiationGlobalValue@");
            _cbxNegotiationGlobalValueLocal.Controller = this;
            _cbxNegotiationGlobalValueLocal.Id = string.Format("cbxNegotiationGlobalValue_{0}", rowIdxRepliesRepeater);
            // Id and Name are the same string, and that string is reused later as the node
            // identifier name.
            _cbxNegotiationGlobalValueLocal.Name = string.Format("cbxNegotiationGlobalValue_{0}", rowIdxRepliesRepeater);
            // The delegate reads item.Value each time it is invoked, instead of reading the
            // TotalValue node once at build time.
            _cbxNegotiationGlobalValueLocal.ValueNode = delegate() { return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyForReplyWidgetModelGenerated)(item.Value)).TotalValue; };
            // This is evaluated lazily and is true only when TotalValue holds a value, the exact
            // opposite of the span's visibility delegate.
            _cbxNegotiationGlobalValueLocal.IsVisible = new DelegateValueWrapper<bool?>(delegate() { return ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyForReplyWidgetModelGenerated)(item.Value)).TotalValue.HasValue; });
            // Disabled, so the box only displays the total and cannot be edited.
            _cbxNegotiationGlobalValueLocal.IsEnabled = false;
            _cbxNegotiationGlobalValueLocal.ParentElement = parent;
            _cbxNegotiationGlobalValueLocal.HelpText = _emptyValueWrapper;
            _cbxNegotiationGlobalValueLocal.Title = _emptyValueWrapper;
            MvcViewCurrencyBox _Result = _cbxNegotiationGlobalValueLocal;
            // This read and the ones after it need item.Value to be a non-null
            // ProcedureReplyForReplyWidgetModelGenerated, or the cast or member access throws; the
            // item.HasValue test further down does not cover them.
            _Result.Value = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyForReplyWidgetModelGenerated)(item.Value)).TotalValue;
            // MinValue is copied only when the TotalValue node exists and its MinValue wrapper is
            // non-null and holds a value; otherwise the box keeps its own default.
            if ((((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyForReplyWidgetModelGenerated)(item.Value)).TotalValue != null)) {
                if (((((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyForReplyWidgetModelGenerated)(item.Value)).TotalValue.MinValue != null) 
                            && ((IValueWrapper)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyForReplyWidgetModelGenerated)(item.Value)).TotalValue.MinValue)).HasValue)) {
                    _Result.MinValue = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyForReplyWidgetModelGenerated)(item.Value)).TotalValue.MinValue;
                }
            }
            // MaxValue is checked separately from MinValue, so either bound can be set without the
            // other.
            if ((((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyForReplyWidgetModelGenerated)(item.Value)).TotalValue != null)) {
                if (((((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyForReplyWidgetModelGenerated)(item.Value)).TotalValue.MaxValue != null) 
                            && ((IValueWrapper)(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyForReplyWidgetModelGenerated)(item.Value)).TotalValue.MaxValue)).HasValue)) {
                    _Result.MaxValue = ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyForReplyWidgetModelGenerated)(item.Value)).TotalValue.MaxValue;
                }
            }
            // Decimal places and currency code come from the controller Model, so every row uses
            // the same values.
            _Result.DecimalDigits = this.Model.TotalDecimalPlaces;
            _Result.CurrencyCode = this.Model.CurrentCurrencyCode;
            _Result.FixedDecimalDigits = new BooleanValueWrapper(true);
            // A node identifier is attached only when the item has a value, TotalValue is non-null
            // and the model node itself is enabled; this is independent of the box being disabled
            // above.
            if ((((item.HasValue == true) 
                        && (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyForReplyWidgetModelGenerated)(item.Value)).TotalValue != null)) 
                        && (((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyForReplyWidgetModelGenerated)(item.Value)).TotalValue.IsEnabled == true))) {
                MVCViewElementNodeIdentifier _tmpNodeIdGen = new MVCViewElementNodeIdentifier(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyForReplyWidgetModelGenerated)(item.Value)).TotalValue);
                // The identifier name equals the box's Name, for example
                // "cbxNegotiationGlobalValue_3" for row 3, which ties the model node to that
                // field.
                _tmpNodeIdGen.Name = string.Format("cbxNegotiationGlobalValue_{0}", rowIdxRepliesRepeater);
                ((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyForReplyWidgetModelGenerated)(item.Value)).TotalValue.NodeId = _tmpNodeIdGen;
            }
            return _Result;
        }
        
        /// <summary>
        /// '_Initializes the ViewElement _spnNegotiationNoGlobalValue
        ///</summary>
        /// <param name="item">parent item</param>
        /// <param name="rowIdxRepliesRepeater">rowIdxRepliesRepeater</param>
        /// <returns>
        /// Returns control of type  MVCViewSpan
        ///</returns>
        public virtual MVCViewSpan InitializeNegotiationNoGlobalValueElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.ProcedureReplyForReplyWidgetModelValueNode item, int rowIdxRepliesRepeater) {
            MVCViewSpan _spnNegotiationNoGlobalValueLocal = new MVCViewSpan(null);
            _spnNegotiationNoGlobalValueLocal.Controller = this;
            _spnNegotiationNoGlobalValueLocal.Id = string.Format("spnNegotiationNoGlobalValue_{0}", rowIdxRepliesRepeater);
            // Visible only when TotalValue has no value; unlike the currency box, this delegate
            // dereferences TotalValue without a null check.
            _spnNegotiationNoGlobalValueLocal.IsVisible = new DelegateValueWrapper<bool?>(delegate() { return (!(((AlneDex.Mvc.Marketplace.Tendering.Models.Generated.ProcedureReplyForReplyWidgetModelGenerated)(item.Value)).TotalValue.HasValue)); });
            _spnNegotiationNoGlobalValueLocal.ParentElement = parent;
            MVCViewSpan _Result = _spnNegotiationNoGlobalValueLocal;
            // The placeholder text is a literal dash.
            _Result.Text = new StringValueWrapper("-");
            // The comparison needs the runtime type to be exactly StringFormatValueWrapper;
            // derived wrapper types do not match, so their values are not serialized.
            if ((typeof(StringFormatValueWrapper) == _Result.Text.GetType())) {
                List<object> _sentenceValues = new List<object>();
                StringFormatValueWrapper _wrapper = (StringFormatValueWrapper)(_Result.Text);
                foreach (IValueWrapper<string> _val in _wrapper.Values) {
                    // Each format value becomes an entry with an empty key, and a missing value
                    // becomes an empty string, so the attribute keeps one entry per value in
                    // order.
                    _sentenceValues.Add( new { THKey = string.Empty, THValue = _val.HasValue ? _val.Value : string.Empty});
                }
                // The entries are serialized for use as an HTML attribute value under
                // data-sentencevalues.
                _Result.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
            }
            return _Result;
        }
        
        /// <summary>
        /// '_Initializes the ViewElement _lnkSeeMoreLink
        ///</summary>
        public virtual void InitializeSeeMoreLinkElement() {
            // This guard makes the method idempotent: once the field is set, later calls return
            // without rebuilding the link or adding another click trigger.
            if ((this._lnkSeeMoreLink == null)) {
                // This single wrapper supplies the link's HelpText, Title and Text.
                StringValueWrapper _emptyValueWrapper = new StringValueWrapper("see more »");
                WidgetRepliesForSupplierControllerGenerated _controlToInitialize = this;
                MVCViewLink _lnkSeeMoreLinkLocal = new MVCViewLink("BusinessLine.Tendering.WidgetRepliesForSupplier.lnkSeeMoreLink");
                _lnkSeeMoreLinkLocal.Controller = this;
                _lnkSeeMoreLinkLocal.Id = "lnkSeeMoreLink";
                _lnkSeeMoreLinkLocal.CssClass = "MoreOptionsLink pull-right";
                // Visible only when both nodes have values and the full reply list has more child
                // nodes than the grid; for example, 12 replies against 5 grid rows shows the link,
                // while 5 against 5 hides it.
                _lnkSeeMoreLinkLocal.IsVisible = new DelegateValueWrapper<bool?>(delegate() { return ((Model.ProcedureRepliesForReplyWidget.HasValue == true) 
                            && ((Model.ProcedureRepliesForReplyWidgetGrid.HasValue == true) 
                            && (Model.ProcedureRepliesForReplyWidget.Value.ChildNodesCount > Model.ProcedureRepliesForReplyWidgetGrid.Value.ChildNodesCount))); });
                // The parent is whatever the _divWidgetRepliesDiv field holds when this runs, so
                // that element should be initialized first.
                _lnkSeeMoreLinkLocal.ParentElement = _divWidgetRepliesDiv;
                _lnkSeeMoreLinkLocal.HelpText = _emptyValueWrapper;
                _lnkSeeMoreLinkLocal.Title = _emptyValueWrapper;
                _lnkSeeMoreLinkLocal.Text = _emptyValueWrapper;
                // The link never opens in a new window.
                _lnkSeeMoreLinkLocal.OpenInNewWindow = new DelegateValueWrapper<bool>(delegate() { return false; });
                // The field is assigned before the steps below, because they read and change the
                // link through this._lnkSeeMoreLink.
                _controlToInitialize._lnkSeeMoreLink = _lnkSeeMoreLinkLocal;
                if ((typeof(StringFormatValueWrapper) == this._lnkSeeMoreLink.Text.GetType())) {
                    List<object> _sentenceValues = new List<object>();
                    StringFormatValueWrapper _wrapper = (StringFormatValueWrapper)(this._lnkSeeMoreLink.Text);
                    foreach (IValueWrapper<string> _val in _wrapper.Values) {
                        _sentenceValues.Add( new { THKey = string.Empty, THValue = _val.HasValue ? _val.Value : string.Empty});
                    }
                    this._lnkSeeMoreLink.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }
                // On click, this trigger calls the SeeMoreReplies action of the
                // WidgetRepliesForSupplier controller in AREA_NAME as an AJAX GET and blocks the
                // form while the request runs.
                MVCViewElementCallActionTrigger _elementCallActionTriggerVar0 = new MVCViewElementCallActionTrigger();
                _elementCallActionTriggerVar0.AreaName = AREA_NAME;
                _elementCallActionTriggerVar0.ControllerName = "WidgetRepliesForSupplier";
                _elementCallActionTriggerVar0.ActionName = "SeeMoreReplies";
                _elementCallActionTriggerVar0.UseAjax = true;
                _elementCallActionTriggerVar0.BlockForm = true;
                _elementCallActionTriggerVar0.Method = HttpVerbs.Get;
                this._lnkSeeMoreLink.OnClick.Add(_elementCallActionTriggerVar0);
                // After the trigger is added, the link is passed to GetServiceActionConfiguration
                // together with the action key "WidgetRepliesForSupplier.SeeMoreReplies".
                this.GetServiceActionConfiguration(new string[] {
                            "WidgetRepliesForSupplier.SeeMoreReplies"}, this._lnkSeeMoreLink);
            }
        }
    }
}
