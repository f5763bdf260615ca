#pragma warning disable 1591

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    
    
    public abstract partial class EvaluationSheetEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.EvaluationSheetEditModel>
    {
        
        /// <summary>
        /// Initializes the Header1P2GenHeaderTableRowEvalStateCell2 element.
        /// </summary>
        public virtual void InitializeHeader1P2GenHeaderTableRowEvalStateCell2Element()
        {
            // The null check makes the method idempotent: a second call neither rebuilds the cell
            // nor registers it again, so callers can invoke it freely from more than one parent
            // path.
            if (_fdsHeader1P2GenTblHeaderTableTrRowEvalStateTdCell2 == null)
            {
                _fdsHeader1P2GenTblHeaderTableTrRowEvalStateTdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _fdsHeader1P2GenTblHeaderTableTrRowEvalStateTdCell2.Controller = this;
                _fdsHeader1P2GenTblHeaderTableTrRowEvalStateTdCell2.Id = "fdsHeader1P2Gen_tblHeaderTable_trRowEvalState_tdCell2";
                _fdsHeader1P2GenTblHeaderTableTrRowEvalStateTdCell2.CssClass = "Field";
                // The parent row field is read at the time of the call, so the row's initializer
                // must already have assigned it; if this method runs first, ParentElement stays
                // null.
                _fdsHeader1P2GenTblHeaderTableTrRowEvalStateTdCell2.ParentElement = _fdsHeader1P2GenTblHeaderTableTrRowEvalState;
                _fdsHeader1P2GenTblHeaderTableTrRowEvalStateTdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The span must be built before the Add below; otherwise its field would still be
                // null and a null child would be added to the cell.
                this.InitializeHeader1P2GenHeaderTableRowEvalStateCell2StateElement();
                _fdsHeader1P2GenTblHeaderTableTrRowEvalStateTdCell2.ChildElements.Add(_fdsHeader1P2GenTblHeaderTableTrRowEvalStateTdCell2SpnState);
                // The key passed here is what the base class uses to find the element later, so it
                // must stay unique across all initializers of this controller.
                base.AddViewElementInstance("Header1P2GenHeaderTableRowEvalStateCell2", _fdsHeader1P2GenTblHeaderTableTrRowEvalStateTdCell2);
            }
        }
        
        /// <summary>
        /// Initializes the Header1P2GenHeaderTableRowEvalStateCell2State element.
        /// </summary>
        public virtual void InitializeHeader1P2GenHeaderTableRowEvalStateCell2StateElement()
        {
            if (_fdsHeader1P2GenTblHeaderTableTrRowEvalStateTdCell2SpnState == null)
            {
                _fdsHeader1P2GenTblHeaderTableTrRowEvalStateTdCell2SpnState = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan();
                _fdsHeader1P2GenTblHeaderTableTrRowEvalStateTdCell2SpnState.Controller = this;
                _fdsHeader1P2GenTblHeaderTableTrRowEvalStateTdCell2SpnState.Id = "fdsHeader1P2Gen_tblHeaderTable_trRowEvalState_tdCell2_spnState";
                // ValueNode is a deferred lambda: it reads Model.CurrentSheet.Value.StateLabel
                // each time it is invoked, not once here, so later model changes are seen.
                _fdsHeader1P2GenTblHeaderTableTrRowEvalStateTdCell2SpnState.ValueNode = () => Model.CurrentSheet.Value.StateLabel;
                _fdsHeader1P2GenTblHeaderTableTrRowEvalStateTdCell2SpnState.ParentElement = _fdsHeader1P2GenTblHeaderTableTrRowEvalStateTdCell2;
                // Unlike ValueNode, Text is taken once, now: it holds the StateLabel wrapper only
                // when the sheet is present and the label has a value, and null in every other
                // case.
                _fdsHeader1P2GenTblHeaderTableTrRowEvalStateTdCell2SpnState.Text = (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)(Model.CurrentSheet.HasValue && Model.CurrentSheet.Value.StateLabel.HasValue ? Model.CurrentSheet.Value.StateLabel : null);
                // A formatted-string wrapper carries placeholder values, which are exposed to the
                // page as a JSON list in the data-sentencevalues attribute; a plain wrapper or
                // null Text skips this block.
                if ((_fdsHeader1P2GenTblHeaderTableTrRowEvalStateTdCell2SpnState.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper))
                {
                    var _sentenceValues = new System.Collections.Generic.List<object>();
                    var _formattedIncrement = _fdsHeader1P2GenTblHeaderTableTrRowEvalStateTdCell2SpnState.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                    foreach (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> item in _formattedIncrement.Values) 
                    {
                        // The item is cast to the non-generic wrapper to read HasValue; a
                        // value-less item is written as an empty string. For example, values
                        // "Open" and one without a value give two entries, one with value "Open"
                        // and one with an empty value, each with its key left empty.
                        _sentenceValues.Add(new { 
                            key = string.Empty, value = ((Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper)item).HasValue ? item.Value : string.Empty});
                    }
                    _fdsHeader1P2GenTblHeaderTableTrRowEvalStateTdCell2SpnState.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_sentenceValues);
                }
                // The node identifier is attached only when the sheet is present, StateLabel is
                // non-null and StateLabel is enabled; a disabled label gets no NodeId from this
                // method.
                if (Model.CurrentSheet.HasValue && (!object.ReferenceEquals(Model.CurrentSheet.Value.StateLabel, null) && Model.CurrentSheet.Value.StateLabel.IsEnabled))
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentSheet.Value.StateLabel);
                    // The identifier name equals the span's Id, which ties the model node and the
                    // rendered element together by the same string.
                    _nodeIdentifier.Name = "fdsHeader1P2Gen_tblHeaderTable_trRowEvalState_tdCell2_spnState";
                    Model.CurrentSheet.Value.StateLabel.NodeId = _nodeIdentifier;
                }
                base.AddViewElementInstance("Header1P2GenHeaderTableRowEvalStateCell2State", _fdsHeader1P2GenTblHeaderTableTrRowEvalStateTdCell2SpnState);
            }
        }
        
        /// <summary>
        /// Initializes the Header1P2GenHeaderTableRowEvalStateCell3 element.
        /// </summary>
        public virtual void InitializeHeader1P2GenHeaderTableRowEvalStateCell3Element()
        {
            if (_fdsHeader1P2GenTblHeaderTableTrRowEvalStateTdCell3 == null)
            {
                _fdsHeader1P2GenTblHeaderTableTrRowEvalStateTdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _fdsHeader1P2GenTblHeaderTableTrRowEvalStateTdCell3.Controller = this;
                _fdsHeader1P2GenTblHeaderTableTrRowEvalStateTdCell3.Id = "fdsHeader1P2Gen_tblHeaderTable_trRowEvalState_tdCell3";
                // Unlike the neighbouring state cell, which uses the Field class and holds the
                // state span, this cell gets the Validation class and no child collection.
                _fdsHeader1P2GenTblHeaderTableTrRowEvalStateTdCell3.CssClass = "Validation";
                _fdsHeader1P2GenTblHeaderTableTrRowEvalStateTdCell3.ParentElement = _fdsHeader1P2GenTblHeaderTableTrRowEvalState;
                base.AddViewElementInstance("Header1P2GenHeaderTableRowEvalStateCell3", _fdsHeader1P2GenTblHeaderTableTrRowEvalStateTdCell3);
            }
        }
        
        /// <summary>
        /// Initializes the MainFormMainTableRow2Cell1ContentMainCell1ContainerRowItems element.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentMainCell1ContainerRowItemsElement()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowItems == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowItems = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow();
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowItems.Controller = this;
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowItems.Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain_tdCell1_tblContainer_trRowItems";
                // Visibility is evaluated later through the delegate, and object.Equals makes the
                // row visible only when IsNew compares equal to false; a null IsNew or true hides
                // the row, so the items tabs show only for sheets that are not new.
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowItems.IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>(() => object.Equals(Model.CurrentSheet.Value.IsNew, false));
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowItems.ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainer;
                // A table row keeps its children in Cells rather than ChildElements, so the cell
                // is added there.
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowItems.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                this.InitializeMainFormMainTableRow2Cell1ContentMainCell1ContainerRowItemsCell1Element();
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowItems.Cells.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowItemsTdCell1);
                base.AddViewElementInstance("MainFormMainTableRow2Cell1ContentMainCell1ContainerRowItems", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowItems);
            }
        }
        
        /// <summary>
        /// Initializes the MainFormMainTableRow2Cell1ContentMainCell1ContainerRowItemsCell1 element.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentMainCell1ContainerRowItemsCell1Element()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowItemsTdCell1 == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowItemsTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell();
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowItemsTdCell1.Controller = this;
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowItemsTdCell1.Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain_tdCell1_tblContainer_trRowItems_tdCell1";
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowItemsTdCell1.ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowItems;
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowItemsTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                this.InitializeMainFormMainTableRow2Cell1ContentMainCell1ContainerRowItemsCell1TabItemsElement();
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowItemsTdCell1.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowItemsTdCell1TabmTabItems);
                base.AddViewElementInstance("MainFormMainTableRow2Cell1ContentMainCell1ContainerRowItemsCell1", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowItemsTdCell1);
            }
        }
        
        /// <summary>
        /// Initializes the MainFormMainTableRow2Cell1ContentMainCell1ContainerRowItemsCell1TabItems element.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentMainCell1ContainerRowItemsCell1TabItemsElement()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowItemsTdCell1TabmTabItems == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowItemsTdCell1TabmTabItems = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTabManager();
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowItemsTdCell1TabmTabItems.Controller = this;
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowItemsTdCell1TabmTabItems.Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain_tdCell1_tblContainer_trRowItems_tdCell1_tabmTabItems";
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowItemsTdCell1TabmTabItems.ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowItemsTdCell1;
                // The current tab id and the list of all tab ids are read from the model once, at
                // initialization, not through a deferred lambda.
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowItemsTdCell1TabmTabItems.CurrentTabId = Model.TabItemsTabId;
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowItemsTdCell1TabmTabItems.AllTabsIds = Model.TabItemsAllTabIds;
                // Tab links are rendered as list items holding anchors.
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowItemsTdCell1TabmTabItems.LinkStyle = Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTabManager.LinkStyleEnum.ListItemWithAnchor;
                this.InitializeMainFormMainTableRow2Cell1ContentMainCell1ContainerRowItemsCell1TabItemsTabItemsElement();
                // The repeater is the tab manager's only child, so the tabs it contains are the
                // ones the repeater produces per sheet item.
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowItemsTdCell1TabmTabItems.ChildElements.Add(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowItemsTdCell1TabmTabItemsRptTabItems);
                base.AddViewElementInstance("MainFormMainTableRow2Cell1ContentMainCell1ContainerRowItemsCell1TabItems", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowItemsTdCell1TabmTabItems);
            }
        }
        
        /// <summary>
        /// Initializes the MainFormMainTableRow2Cell1ContentMainCell1ContainerRowItemsCell1TabItemsTabItems element.
        /// </summary>
        public virtual void InitializeMainFormMainTableRow2Cell1ContentMainCell1ContainerRowItemsCell1TabItemsTabItemsElement()
        {
            if (_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowItemsTdCell1TabmTabItemsRptTabItems == null)
            {
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowItemsTdCell1TabmTabItemsRptTabItems = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater();
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowItemsTdCell1TabmTabItemsRptTabItems.Controller = this;
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowItemsTdCell1TabmTabItemsRptTabItems.Id = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain_tdCell1_tblContainer_trRowItems_tdCell1_tabmTabItems_rptTabItems";
                // This deferred lambda reads the Items collection each time it is evaluated.
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowItemsTdCell1TabmTabItemsRptTabItems.ValueNode = () => Model.CurrentSheet.Value.Items;
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowItemsTdCell1TabmTabItemsRptTabItems.ParentElement = _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowItemsTdCell1TabmTabItems;
                // The creator runs once per item: it makes a repeater element for the item's
                // index, gives it one repeater item, and fills that item with the tab built by
                // InitializeSheetItemTabElement. For the item at index 2, the result is a repeater
                // element with index 2 holding one item that contains that item's tab.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationSheetItemModelValueNode> _rptTabItemsElementCreator = (int _rotTabItems_repeatIdx, AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationSheetItemModelValueNode item) => {
                    // The repeat index is passed on both to the repeater element and to
                    // InitializeSheetItemTabElement, so each generated tab knows its position in
                    // the list.
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement repeaterElement_rptTabItems = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement(_frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowItemsTdCell1TabmTabItemsRptTabItems, _rotTabItems_repeatIdx);
                    repeaterElement_rptTabItems.Controller = this;
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement repeaterElement = repeaterElement_rptTabItems;
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem repeaterElementItem = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem(repeaterElement);
                    // The parent link and the Add into Items are both set, so the item can be
                    // reached from its repeater element and can reach it back.
                    repeaterElementItem.ParentElement = repeaterElement;
                    repeaterElement.Items.Add(repeaterElementItem);
                    Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTab _rptSheetItemElement = InitializeSheetItemTabElement(repeaterElementItem, item, _rotTabItems_repeatIdx);
                    repeaterElementItem.Elements.Add(_rptSheetItemElement);
                    return repeaterElement;
                } ;
                // The Items collection is read here, at initialization, and handed to the creator
                // together with the delegate; this is the collection the repeater's elements are
                // built from, separate from the deferred ValueNode above.
                _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowItemsTdCell1TabmTabItemsRptTabItems.ElementCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterValueNodeElementsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationSheetItemModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.EvaluationSheetItemModel>(Model.CurrentSheet.Value.Items, _rptTabItemsElementCreator);
                // As with the state span, the repeater's identifier is attached to Items only when
                // the sheet is present and Items is non-null and enabled.
                if (Model.CurrentSheet.HasValue && (!object.ReferenceEquals(Model.CurrentSheet.Value.Items, null) && Model.CurrentSheet.Value.Items.IsEnabled))
                {
                    Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier _nodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.CurrentSheet.Value.Items);
                    _nodeIdentifier.Name = "frmMainForm_tblMainTable_trRow2_tdCell1_tblContent_trMain_tdCell1_tblContainer_trRowItems_tdCell1_tabmTabItems_rptTabItems";
                    Model.CurrentSheet.Value.Items.NodeId = _nodeIdentifier;
                }
                // The repeater is registered last, after its creator and any node identifier are
                // set, so the instance stored by the base class is fully configured.
                base.AddViewElementInstance("MainFormMainTableRow2Cell1ContentMainCell1ContainerRowItemsCell1TabItemsTabItems", _frmMainFormTblMainTableTrRow2TdCell1TblContentTrMainTdCell1TblContainerTrRowItemsTdCell1TabmTabItemsRptTabItems);
            }
        }
    }
}
