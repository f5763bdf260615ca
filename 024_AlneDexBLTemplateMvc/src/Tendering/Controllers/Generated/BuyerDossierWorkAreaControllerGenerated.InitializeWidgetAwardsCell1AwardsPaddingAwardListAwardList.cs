/*
 * Builds the view-element tree for the award list shown inside one row of the widgets repeater: a
 * repeater bound to the model's award list, and for each award a table row with a single cell. The
 * repeater's element creator calls the row builder, which calls the cell builder, which appends a
 * link, a state span, the br1 element and the InitializeCreateDateGenElement result, in that
 * order. Every id combines the widget row index with the award row index, so ids stay distinct
 * across both nested repeaters. The link picks its click target from the award's base state, and
 * both link and span record their text values in a data-sentencevalues attribute.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Collections;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    
    public abstract partial class BuyerDossierWorkAreaControllerGenerated : BuyerDossierDocumentControllerBase<BuyerDossierWorkAreaModel>
    {
        /// <summary>
        /// Creates the award repeater for widget row rowIdxWidgets. The item argument is not read
        /// here but is handed down to every row, cell and child builder. ParentElement is set, but
        /// the repeater is not added to parent's children in this method.
        /// </summary>
        public virtual MVCViewRepeater InitializeWidgetAwardsCell1AwardsPaddingAwardListAwardListElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // With rowIdxWidgets 2 the Id is
            // "trWidgetAwards_2_tdCell1_sumAwards_divPadding_tblAwardList_rptAwardList". ValueNode
            // is a lambda, so Model.AwardList is read whenever the repeater evaluates it rather
            // than once here.
            var trWidgetAwardsTdCell1SumAwardsDivPaddingTblAwardListRptAwardList = new MVCViewRepeater() {Controller = this, Id = string.Format("trWidgetAwards_{0}_tdCell1_sumAwards_divPadding_tblAwardList_rptAwardList", rowIdxWidgets), ValueNode = () => this.Model.AwardList, ParentElement = parent};
            
            // The creator is called with an award row index and that row's award node. It captures
            // item and rowIdxWidgets, so each award row knows which widget row it belongs to.
            var repeaterElementCreator = new MVCViewRepeaterElementCreator<AlneDex.Mvc.Marketplace.Tendering.Models.GetAwardsByPPIQueryResultSetModelValueNode>((rowIdxAwardList, awardListItem) =>
            {
                // The constructor ties the repeater element to its repeater and to the award row
                // index.
                var rptAwardListElement = new MVCViewRepeaterElement(trWidgetAwardsTdCell1SumAwardsDivPaddingTblAwardListRptAwardList, rowIdxAwardList){Controller = this};
                // ParentElement only points upward; adding the item to Items on the next line
                // links it downward, so both steps are needed.
                var rpteListElementsItem = new MVCViewRepeaterElementItem(rptAwardListElement){ParentElement = rptAwardListElement};
                rptAwardListElement.Items.Add(rpteListElementsItem);
                // The row builder receives both row indexes, so its id and those of its children
                // are unique per widget row and award row.
                var trAwardListElementsRow1Element = InitializeWidgetAwardsCell1AwardsPaddingAwardListAwardListElementsRow1Element(rpteListElementsItem, awardListItem, rowIdxAwardList, item, rowIdxWidgets);
                rpteListElementsItem.Elements.Add(trAwardListElementsRow1Element);
                
                // The repeater element, not the inner row, is what the creator hands back to the
                // repeater.
                return rptAwardListElement;
            });
            
            // Unlike ValueNode, this passes the AwardList value current at this call, paired with
            // the per-row creator above.
            trWidgetAwardsTdCell1SumAwardsDivPaddingTblAwardListRptAwardList.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.GetAwardsByPPIQueryResultSetModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.GetAwardsByPPIQueryResultSetModel>(this.Model.AwardList, repeaterElementCreator);
            
            // The node id is assigned only when the list exists and is enabled; a null or disabled
            // list keeps whatever NodeId it already had.
            if (this.Model.AwardList != null && this.Model.AwardList.IsEnabled)
            {
                var nodeId = new MVCViewElementNodeIdentifier(Model.AwardList);
                // The node name equals the repeater's Id, so the model node and the view element
                // carry the same identifier.
                nodeId.Name = string.Format("trWidgetAwards_{0}_tdCell1_sumAwards_divPadding_tblAwardList_rptAwardList", rowIdxWidgets);
                this.Model.AwardList.NodeId = nodeId;
            }
    
            return trWidgetAwardsTdCell1SumAwardsDivPaddingTblAwardListRptAwardList;        
        }
    
        /// <summary>
        /// Builds one table row per award. With widget row 2 and award row 0 the Id ends in
        /// "_rpteElements_trRow1_0".
        /// </summary>
        public virtual MVCViewTableRow InitializeWidgetAwardsCell1AwardsPaddingAwardListAwardListElementsRow1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetAwardsByPPIQueryResultSetModelValueNode awardListItem, int rowIdxAwardList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            var trWidgetAwardsTdCell1SumAwardsDivPaddingTblAwardListRptAwardListRpteElementsTrRow1Element = new MVCViewTableRow() {Controller = this, Id = string.Format("trWidgetAwards_{0}_tdCell1_sumAwards_divPadding_tblAwardList_rptAwardList_rpteElements_trRow1_{1}", rowIdxWidgets, rowIdxAwardList), ParentElement = parent};
            // Cells starts as a new empty collection so the Add below has a target; the row ends
            // with exactly one cell.
            trWidgetAwardsTdCell1SumAwardsDivPaddingTblAwardListRptAwardListRpteElementsTrRow1Element.Cells = new MVCViewTableCellCollection();
            
            var trWidgetAwardsTdCell1SumAwardsDivPaddingTblAwardListRptAwardListRpteElementsTrRow1Cell1Element = InitializeWidgetAwardsCell1AwardsPaddingAwardListAwardListElementsRow1Cell1Element(trWidgetAwardsTdCell1SumAwardsDivPaddingTblAwardListRptAwardListRpteElementsTrRow1Element, awardListItem, rowIdxAwardList, item, rowIdxWidgets);
            trWidgetAwardsTdCell1SumAwardsDivPaddingTblAwardListRptAwardListRpteElementsTrRow1Element.Cells.Add(trWidgetAwardsTdCell1SumAwardsDivPaddingTblAwardListRptAwardListRpteElementsTrRow1Cell1Element);
            
    
            return trWidgetAwardsTdCell1SumAwardsDivPaddingTblAwardListRptAwardListRpteElementsTrRow1Element;        
        }
    
        /// <summary>
        /// Builds the row's only cell. Its Id is the row's Id plus "_tdCell1".
        /// </summary>
        public virtual MVCViewTableCell InitializeWidgetAwardsCell1AwardsPaddingAwardListAwardListElementsRow1Cell1Element(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetAwardsByPPIQueryResultSetModelValueNode awardListItem, int rowIdxAwardList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            var trWidgetAwardsTdCell1SumAwardsDivPaddingTblAwardListRptAwardListRpteElementsTrRow1Cell1Element = new MVCViewTableCell() {Controller = this, Id = string.Format("trWidgetAwards_{0}_tdCell1_sumAwards_divPadding_tblAwardList_rptAwardList_rpteElements_trRow1_{1}_tdCell1", rowIdxWidgets, rowIdxAwardList), ParentElement = parent};
            // Children are appended in a fixed order: link, state span, br1 element, then the
            // InitializeCreateDateGenElement result. Reordering the calls below reorders the
            // cell's content.
            trWidgetAwardsTdCell1SumAwardsDivPaddingTblAwardListRptAwardListRpteElementsTrRow1Cell1Element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            
            var trWidgetAwardsTdCell1SumAwardsDivPaddingTblAwardListRptAwardListRpteElementsTrRow1Cell1LnkViewLinkElement = InitializeWidgetAwardsCell1AwardsPaddingAwardListAwardListElementsRow1Cell1ViewLinkElement(trWidgetAwardsTdCell1SumAwardsDivPaddingTblAwardListRptAwardListRpteElementsTrRow1Cell1Element, awardListItem, rowIdxAwardList, item, rowIdxWidgets);
            trWidgetAwardsTdCell1SumAwardsDivPaddingTblAwardListRptAwardListRpteElementsTrRow1Cell1Element.ChildElements.Add(trWidgetAwardsTdCell1SumAwardsDivPaddingTblAwardListRptAwardListRpteElementsTrRow1Cell1LnkViewLinkElement);
            
            var trWidgetAwardsTdCell1SumAwardsDivPaddingTblAwardListRptAwardListRpteElementsTrRow1Cell1SpnAwardListItemStateElement = InitializeWidgetAwardsCell1AwardsPaddingAwardListAwardListElementsRow1Cell1AwardListItemStateElement(trWidgetAwardsTdCell1SumAwardsDivPaddingTblAwardListRptAwardListRpteElementsTrRow1Cell1Element, awardListItem, rowIdxAwardList, item, rowIdxWidgets);
            trWidgetAwardsTdCell1SumAwardsDivPaddingTblAwardListRptAwardListRpteElementsTrRow1Cell1Element.ChildElements.Add(trWidgetAwardsTdCell1SumAwardsDivPaddingTblAwardListRptAwardListRpteElementsTrRow1Cell1SpnAwardListItemStateElement);
            
            var trWidgetAwardsTdCell1SumAwardsDivPaddingTblAwardListRptAwardListRpteElementsTrRow1Cell1Br1Element = InitializeWidgetAwardsCell1AwardsPaddingAwardListAwardListElementsRow1Cell1br1Element(trWidgetAwardsTdCell1SumAwardsDivPaddingTblAwardListRptAwardListRpteElementsTrRow1Cell1Element, awardListItem, rowIdxAwardList, item, rowIdxWidgets);
            trWidgetAwardsTdCell1SumAwardsDivPaddingTblAwardListRptAwardListRpteElementsTrRow1Cell1Element.ChildElements.Add(trWidgetAwardsTdCell1SumAwardsDivPaddingTblAwardListRptAwardListRpteElementsTrRow1Cell1Br1Element);
            
            // The variable named XxHint holds the InitializeCreateDateGenElement result, which is
            // appended as the last child.
            var trWidgetAwardsTdCell1SumAwardsDivPaddingTblAwardListRptAwardListRpteElementsTrRow1Cell1XxHintElement = InitializeCreateDateGenElement(trWidgetAwardsTdCell1SumAwardsDivPaddingTblAwardListRptAwardListRpteElementsTrRow1Cell1Element, awardListItem, rowIdxAwardList, item, rowIdxWidgets);
            trWidgetAwardsTdCell1SumAwardsDivPaddingTblAwardListRptAwardListRpteElementsTrRow1Cell1Element.ChildElements.Add(trWidgetAwardsTdCell1SumAwardsDivPaddingTblAwardListRptAwardListRpteElementsTrRow1Cell1XxHintElement);
            
    
            return trWidgetAwardsTdCell1SumAwardsDivPaddingTblAwardListRptAwardListRpteElementsTrRow1Cell1Element;        
        }
    
        public virtual MVCViewLink InitializeWidgetAwardsCell1AwardsPaddingAwardListAwardListElementsRow1Cell1ViewLinkElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetAwardsByPPIQueryResultSetModelValueNode awardListItem, int rowIdxAwardList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The link gets the Bold CSS class and an Id that ends in "_tdCell1_lnkViewLink".
            var trWidgetAwardsTdCell1SumAwardsDivPaddingTblAwardListRptAwardListRpteElementsTrRow1Cell1LnkViewLinkElement = new MVCViewLink() {Controller = this, Id = string.Format("trWidgetAwards_{0}_tdCell1_sumAwards_divPadding_tblAwardList_rptAwardList_rpteElements_trRow1_{1}_tdCell1_lnkViewLink", rowIdxWidgets, rowIdxAwardList), CssClass = "Bold", ParentElement = parent};
            // The displayed text is the award's UniqueIdentifier, the same value sent as
            // docUniqueIdentifier in both click triggers.
            trWidgetAwardsTdCell1SumAwardsDivPaddingTblAwardListRptAwardListRpteElementsTrRow1Cell1LnkViewLinkElement.Text = awardListItem.Value.UniqueIdentifier;
            // The delegate returns false on every evaluation, whatever the award's state.
            trWidgetAwardsTdCell1SumAwardsDivPaddingTblAwardListRptAwardListRpteElementsTrRow1Cell1LnkViewLinkElement.OpenInNewWindow = new DelegateValueWrapper<bool>(() =>
            {
                return false;
            });
            var element = trWidgetAwardsTdCell1SumAwardsDivPaddingTblAwardListRptAwardListRpteElementsTrRow1Cell1LnkViewLinkElement;
            // The data-sentencevalues attribute is written only when the text wrapper is a
            // StringFormatValueWrapper; any other wrapper type leaves it unset.
            if (element.Text is StringFormatValueWrapper)
            {
                var wrapped = new List<object>();
                var formatter = element.Text as StringFormatValueWrapper;
                foreach (var value in formatter.Values)
                {
                    // Each format value becomes one entry with an empty key. A value without
                    // HasValue gets an empty label, so the list always has as many entries as
                    // Values.
                    wrapped.Add(new {key = string.Empty, label= value.HasValue ? value.Value : string.Empty});
                }
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(wrapped);
            }
            // Any base state other than Awarded or Rejected makes the click redirect to the
            // AwardEdit Update action.
            if (awardListItem.Value.BaseState.Value != AlneDex.Services.Marketplace.Contracts.Tendering.AwardStateDataContract.Awarded && awardListItem.Value.BaseState.Value != AlneDex.Services.Marketplace.Contracts.Tendering.AwardStateDataContract.Rejected)
            {
                element.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "AwardEdit",
                    ActionName = "Update",
                    Arguments = new MVCViewArgumentCollection()
                    {
                        new MVCViewArgument()
                        {
                            // Five arguments are sent: the award identifier, controllerName
                            // "AwardEdit", actionName "EDIT", and the current model URL and page
                            // name as the previous context.
                            Name = "docUniqueIdentifier",
                            Value = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue) awardListItem.Value.UniqueIdentifier
                        },
                        new MVCViewArgument()
                        {
                            Name = "controllerName",
                            Value = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue) new StringValueWrapper("AwardEdit")
                        },
                        new MVCViewArgument()
                        {
                            Name = "actionName",
                            Value = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue) new StringValueWrapper("EDIT")
                        },
                        new MVCViewArgument()
                        {
                            Name = "prevCtxUrl",
                            Value = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue) this.Model.CurrentUrl
                        },
                        new MVCViewArgument()
                        {
                            Name = "prevCtxLbl",
                            Value = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue) this.Model.CurrentPageName
                        }
                    },
                });
            }
            // This condition is the exact negation of the one above, so for a given base state
            // exactly one of the two triggers is added to OnClick.
            if (awardListItem.Value.BaseState.Value == AlneDex.Services.Marketplace.Contracts.Tendering.AwardStateDataContract.Awarded || awardListItem.Value.BaseState.Value == AlneDex.Services.Marketplace.Contracts.Tendering.AwardStateDataContract.Rejected)
            {
                element.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
                {
                    Controller = this,
                    AreaName = AREA_NAME,
                    ControllerName = "AwardEdit",
                    ActionName = "View",
                    Arguments = new MVCViewArgumentCollection()
                    {
                        new MVCViewArgument()
                        {
                            // The View trigger sends the same five arguments as the Update
                            // trigger, including actionName "EDIT"; only the trigger's own
                            // ActionName differs.
                            Name = "docUniqueIdentifier",
                            Value = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue) awardListItem.Value.UniqueIdentifier
                        },
                        new MVCViewArgument()
                        {
                            Name = "controllerName",
                            Value = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue) new StringValueWrapper("AwardEdit")
                        },
                        new MVCViewArgument()
                        {
                            Name = "actionName",
                            Value = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue) new StringValueWrapper("EDIT")
                        },
                        new MVCViewArgument()
                        {
                            Name = "prevCtxUrl",
                            Value = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue) this.Model.CurrentUrl
                        },
                        new MVCViewArgument()
                        {
                            Name = "prevCtxLbl",
                            Value = (Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.IMVCViewArgumentValue) this.Model.CurrentPageName
                        }
                    },
                });
            }
            // Both action keys are passed together with the link, whichever of the two triggers
            // was actually added.
            base.GetServiceActionConfiguration(new string[] {"AwardEdit.Update", "AwardEdit.View"}, trWidgetAwardsTdCell1SumAwardsDivPaddingTblAwardListRptAwardListRpteElementsTrRow1Cell1LnkViewLinkElement);
    
            return trWidgetAwardsTdCell1SumAwardsDivPaddingTblAwardListRptAwardListRpteElementsTrRow1Cell1LnkViewLinkElement;        
        }
    
        /// <summary>
        /// Builds the span that shows the award's state label next to the link. Its Id ends in
        /// "_tdCell1_spnAwardListItemState".
        /// </summary>
        public virtual MVCViewSpan InitializeWidgetAwardsCell1AwardsPaddingAwardListAwardListElementsRow1Cell1AwardListItemStateElement(MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.GetAwardsByPPIQueryResultSetModelValueNode awardListItem, int rowIdxAwardList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            var trWidgetAwardsTdCell1SumAwardsDivPaddingTblAwardListRptAwardListRpteElementsTrRow1Cell1SpnAwardListItemStateElement = new MVCViewSpan() {Controller = this, Id = string.Format("trWidgetAwards_{0}_tdCell1_sumAwards_divPadding_tblAwardList_rptAwardList_rpteElements_trRow1_{1}_tdCell1_spnAwardListItemState", rowIdxWidgets, rowIdxAwardList), ParentElement = parent};
            // With a StateLabel of "Open" the span renders "(Open)". The label wrapper itself is
            // stored in Values, not a copied string.
            trWidgetAwardsTdCell1SumAwardsDivPaddingTblAwardListRptAwardListRpteElementsTrRow1Cell1SpnAwardListItemStateElement.Text = new StringFormatValueWrapper(){FormatString = new StringValueWrapper(/* L10N: ({0}) */ "({0})"), Values = new CustomList<IValueWrapper<string>>{awardListItem.Value.StateLabel}};
            var element = trWidgetAwardsTdCell1SumAwardsDivPaddingTblAwardListRptAwardListRpteElementsTrRow1Cell1SpnAwardListItemStateElement;
            // Text was assigned a StringFormatValueWrapper just above, so this branch runs
            // whenever Text returns that wrapper.
            if (element.Text is StringFormatValueWrapper)
            {
                // Unlike the link, this builds one entry straight from StateLabel instead of
                // iterating Values. A label without a value gives an empty string.
                var wrapped = new List<object>(){new {key = string.Empty, label= awardListItem.Value.StateLabel.HasValue ? awardListItem.Value.StateLabel.Value.ToString() : string.Empty}};
                element.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(wrapped);
            }
    
            return trWidgetAwardsTdCell1SumAwardsDivPaddingTblAwardListRptAwardListRpteElementsTrRow1Cell1SpnAwardListItemStateElement;        
        }
    }
}
