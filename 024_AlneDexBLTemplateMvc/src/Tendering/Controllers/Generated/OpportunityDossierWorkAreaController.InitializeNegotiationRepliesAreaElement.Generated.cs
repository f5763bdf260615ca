/*
 * Builds the view-element tree for the negotiation replies area: a table row holding one cell, a
 * summary widget titled "Negotiation Notices", a table, and a repeater that yields one row per
 * entry of Model.NegotiationNoticesList. Each method creates one element, sets Controller and
 * ParentElement, calls the next initializer for its children, adds the result and returns it, so
 * control runs top-down and each element is wired to its parent as it is made. The rowIdxWidgets
 * index passes through every level and goes into each Id, and the repeater adds its own row index,
 * so repeated copies of the area get distinct Ids. Every initializer is virtual, so a derived
 * controller can replace any single level of the tree.
 */
using Newtonsoft.Json;
using AlneDex.BLTemplate.Mvc;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.BLTemplate.Services.Contracts.Tendering.Entities;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System;
using System.Collections.Generic;
using System.Web.UI.WebControls;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Model;
using Fenlalio.CommonLibrary.MvcLib.Parameters;
using Fenlalio.CommonLibrary.MvcLib.Request;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class OpportunityDossierWorkAreaControllerGenerated : ProcedureDocumentControllerBase<OpportunityDossierWorkAreaModel>
    {
        public virtual MVCViewTableRow InitializeNegotiationRepliesAreaElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The Id embeds the widget row index, so rowIdxWidgets 3 gives
            // "trNegotiationRepliesArea_3". IsVisible is a delegate, so the Model flags are read
            // each time visibility is asked for, not when the row is built.
            var trNegotiationRepliesAreaElement = new MVCViewTableRow()
            {
                Controller = this,
                Id = String.Format(@"trNegotiationRepliesArea_{0}", rowIdxWidgets),
                IsVisible = new DelegateValueWrapper<bool?>((Func<bool?>)(() => {
                    // A null flag counts as false, so the row shows when either flag is true:
                    // notice true with auction null gives true, and both null gives false.
                    return (Model.HasNegotiationNotice.Value ?? false) || (Model.HasNegotiationAuction.Value ?? false);}
                )),
                ParentElement = parent
            };

            // The Cells collection is created before the Add below, and the row gets exactly one
            // cell.
            trNegotiationRepliesAreaElement.Cells = new MVCViewTableCellCollection();
            var tdCell1Element = InitializeNegotiationRepliesAreaCell1Element(trNegotiationRepliesAreaElement, item, rowIdxWidgets);
            trNegotiationRepliesAreaElement.Cells.Add(tdCell1Element);
            return trNegotiationRepliesAreaElement;
        }

        public virtual MVCViewTableCell InitializeNegotiationRepliesAreaCell1Element(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The cell Id extends the row Id with "_tdCell1", so rowIdxWidgets 3 gives
            // "trNegotiationRepliesArea_3_tdCell1".
            var tdCell1Element = new MVCViewTableCell()
            {
                Controller = this,
                Id = String.Format(@"trNegotiationRepliesArea_{0}_tdCell1", rowIdxWidgets),
                ParentElement = parent
            };

            // The child collection is created here before the summary widget is added, and the
            // widget becomes the cell's only child.
            tdCell1Element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var sumNegotiationNoticesElement = InitializeNegotiationRepliesAreaCell1NegotiationNoticesElement(tdCell1Element, item, rowIdxWidgets);
            tdCell1Element.ChildElements.Add(sumNegotiationNoticesElement);
            return tdCell1Element;
        }

        public virtual MVCViewSummaryWidget InitializeNegotiationRepliesAreaCell1NegotiationNoticesElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // One wrapper instance serves as both HelpText and Title, so both show the same text.
            var title = new StringValueWrapper("Negotiation Notices");
            var sumNegotiationNoticesElement = new MVCViewSummaryWidget(@"BusinessLine.Tendering.OpportunityDossierWorkArea.trNegotiationRepliesArea@_tdCell1_sumNegotiationNotices")
            {
                Controller = this,
                Id = String.Format(@"trNegotiationRepliesArea_{0}_tdCell1_sumNegotiationNotices", rowIdxWidgets),
                Width = new System.Web.UI.WebControls.Unit(@"300px"),
                ParentElement = parent,
                HelpText = title,
                Title = title
            };

            // The widget title is set again below through a separate wrapper holding the same
            // text.
            sumNegotiationNoticesElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            sumNegotiationNoticesElement.WidgetTitle = new StringValueWrapper("Negotiation Notices");
            // These settings keep the widget open on load, show its title, turn off the elevator
            // and place the opened content after the header.
            sumNegotiationNoticesElement.UseElevator = BooleanValueWrapper.FALSE;
            sumNegotiationNoticesElement.ShowTitle = BooleanValueWrapper.TRUE;
            sumNegotiationNoticesElement.ContentStartsClosed = new BooleanValueWrapper(false);
            sumNegotiationNoticesElement.OpenContentPosition = SummaryWidgetOpenContentPosition.AfterHeader;
            // The notices table becomes the widget's only child.
            var tblNegotiationNoticesListElement = InitializeNegotiationNoticesListElement(sumNegotiationNoticesElement, item, rowIdxWidgets);
            sumNegotiationNoticesElement.ChildElements.Add(tblNegotiationNoticesListElement);
            return sumNegotiationNoticesElement;
        }

        public virtual MVCViewTable InitializeNegotiationNoticesListElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The table Id uses only the widget row index, for example
            // "tblNegotiationNoticesList_3", and the table gets the PaddingTable CSS class.
            var tblNegotiationNoticesListElement = new MVCViewTable()
            {
                Controller = this,
                Id = String.Format(@"tblNegotiationNoticesList_{0}", rowIdxWidgets),
                CssClass = @"PaddingTable",
                ParentElement = parent
            };

            tblNegotiationNoticesListElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var rptNegotiationNoticesListElement = InitializeNegotiationNoticesListNegotiationNoticesListElement(tblNegotiationNoticesListElement, item, rowIdxWidgets);
            tblNegotiationNoticesListElement.ChildElements.Add(rptNegotiationNoticesListElement);
            return tblNegotiationNoticesListElement;
        }

        public virtual MVCViewRepeater InitializeNegotiationNoticesListNegotiationNoticesListElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // ValueNode is a delegate, so the repeater reads Model.NegotiationNoticesList when it
            // is evaluated rather than keeping the node present at construction.
            var _tblNegotiationNoticesList_rptNegotiationNoticesList = new MVCViewRepeater()
            {
                Controller = this,
                Id = String.Format(@"tblNegotiationNoticesList_{0}_rptNegotiationNoticesList", rowIdxWidgets),
                ValueNode = (() => {
                    return Model.NegotiationNoticesList;}),
                ParentElement = parent
            };

            // The creator is called with each entry's index and value node. It wraps them in a
            // repeater element with one item and a single table row built from that entry. It also
            // captures item and rowIdxWidgets, so the row Ids combine both indexes.
            var rptNegotiationNoticesListElementCreator = new MVCViewRepeaterElementCreator<GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNode>((rowIdxNegotiationNoticesList, negotiationNoticesListItem) => {
                var rpteNegotiationNoticesListElement = new MVCViewRepeaterElement(_tblNegotiationNoticesList_rptNegotiationNoticesList, rowIdxNegotiationNoticesList)
                {
                    Controller = this
                };

                var rpteNegotiationNoticesListElementItem = new MVCViewRepeaterElementItem(rpteNegotiationNoticesListElement) { ParentElement = rpteNegotiationNoticesListElement };
                rpteNegotiationNoticesListElement.Items.Add(rpteNegotiationNoticesListElementItem);
                var rpteNegotiationNoticesListTrRow1Element = InitializeNegotiationNoticesListNegotiationNoticesListElementsRow1Element(rpteNegotiationNoticesListElementItem, negotiationNoticesListItem, rowIdxNegotiationNoticesList, item, rowIdxWidgets);
                rpteNegotiationNoticesListElementItem.Elements.Add(rpteNegotiationNoticesListTrRow1Element);
                return rpteNegotiationNoticesListElement;});
            // Unlike the ValueNode delegate, this argument reads Model.NegotiationNoticesList now,
            // so the elements creator holds whatever node the model has at construction.
            _tblNegotiationNoticesList_rptNegotiationNoticesList.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNode, GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModel>(
                Model.NegotiationNoticesList,
                rptNegotiationNoticesListElementCreator
            );

            // The node identifier is assigned only when the list node exists and is enabled. Its
            // Name equals the repeater Id, for example
            // "tblNegotiationNoticesList_0_rptNegotiationNoticesList", which ties the model node
            // to this repeater. Building the area again with another rowIdxWidgets replaces the
            // NodeId on the same model node.
            if(!ReferenceEquals(Model.NegotiationNoticesList, null) && Model.NegotiationNoticesList.IsEnabled)
            {
                var tblNegotiationNoticesList_rptNegotiationNoticesListNodeId = new MVCViewElementNodeIdentifier(Model.NegotiationNoticesList);
                tblNegotiationNoticesList_rptNegotiationNoticesListNodeId.Name = String.Format(@"tblNegotiationNoticesList_{0}_rptNegotiationNoticesList", rowIdxWidgets);
                Model.NegotiationNoticesList.NodeId = tblNegotiationNoticesList_rptNegotiationNoticesListNodeId;
            }
            return _tblNegotiationNoticesList_rptNegotiationNoticesList;
        }

        public virtual MVCViewTableRow InitializeNegotiationNoticesListNegotiationNoticesListElementsRow1Element(MVCViewElement parent, GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNode negotiationNoticesListItem, int rowIdxNegotiationNoticesList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The row Id carries both indexes: rowIdxWidgets 1 and entry index 4 give
            // "tblNegotiationNoticesList_1_rptNegotiationNoticesList_rpteElements_trRow1_4".
            var rpteNegotiationNoticesList_trRow1Element = new MVCViewTableRow()
            {
                Controller = this,
                Id = String.Format(@"tblNegotiationNoticesList_{0}_rptNegotiationNoticesList_rpteElements_trRow1_{1}", rowIdxWidgets, rowIdxNegotiationNoticesList),
                ParentElement = parent
            };

            // Each repeated entry gets one row with one cell.
            rpteNegotiationNoticesList_trRow1Element.Cells = new MVCViewTableCellCollection();
            var rpteNegotiationNoticesList_tdCell1Element = InitializeNegotiationNoticesListNegotiationNoticesListElementsRow1Cell1Element(rpteNegotiationNoticesList_trRow1Element, negotiationNoticesListItem, rowIdxNegotiationNoticesList, item, rowIdxWidgets);
            rpteNegotiationNoticesList_trRow1Element.Cells.Add(rpteNegotiationNoticesList_tdCell1Element);
            return rpteNegotiationNoticesList_trRow1Element;
        }

        public virtual MVCViewTableCell InitializeNegotiationNoticesListNegotiationNoticesListElementsRow1Cell1Element(MVCViewElement parent, GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNode negotiationNoticesListItem, int rowIdxNegotiationNoticesList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            var rpteNegotiationNoticesList_tdCell1Element = new MVCViewTableCell()
            {
                Controller = this,
                Id = String.Format(@"tblNegotiationNoticesList_{0}_rptNegotiationNoticesList_rpteElements_trRow1_{1}_tdCell1", rowIdxWidgets, rowIdxNegotiationNoticesList),
                ParentElement = parent
            };

            // Children are added in this order: notice link, break, name element, break. Changing
            // the sequence of the Add calls changes the order of the children in the cell.
            rpteNegotiationNoticesList_tdCell1Element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var rpteNegotiationNoticesList_tdCell1_NegotiationRoundNoticeLinkElement = InitializeNegotiationNoticesListNegotiationNoticesListElementsRow1Cell1NegotiationRoundNoticeElement(rpteNegotiationNoticesList_tdCell1Element, negotiationNoticesListItem, rowIdxNegotiationNoticesList, item, rowIdxWidgets);
            rpteNegotiationNoticesList_tdCell1Element.ChildElements.Add(rpteNegotiationNoticesList_tdCell1_NegotiationRoundNoticeLinkElement);
            var br0Element = InitializeNegotiationNoticesListNegotiationNoticesListElementsRow1Cell1br0Element(rpteNegotiationNoticesList_tdCell1Element, negotiationNoticesListItem, rowIdxNegotiationNoticesList, item, rowIdxWidgets);
            rpteNegotiationNoticesList_tdCell1Element.ChildElements.Add(br0Element);
            var rpteNegotiationNoticesList_tdCell1_NameElement = InitializeNegotiationNoticesListNegotiationNoticesListElementsRow1Cell1NameElement(rpteNegotiationNoticesList_tdCell1Element, negotiationNoticesListItem, rowIdxNegotiationNoticesList, item, rowIdxWidgets);
            rpteNegotiationNoticesList_tdCell1Element.ChildElements.Add(rpteNegotiationNoticesList_tdCell1_NameElement);
            var br1Element = InitializeNegotiationNoticesListNegotiationNoticesListElementsRow1Cell1br1Element(rpteNegotiationNoticesList_tdCell1Element, negotiationNoticesListItem, rowIdxNegotiationNoticesList, item, rowIdxWidgets);
            rpteNegotiationNoticesList_tdCell1Element.ChildElements.Add(br1Element);
            return rpteNegotiationNoticesList_tdCell1Element;
        }

        public virtual MVCViewLink InitializeNegotiationNoticesListNegotiationNoticesListElementsRow1Cell1NegotiationRoundNoticeElement(MVCViewElement parent, GetNegotiationRoundNoticesByBuyerDossierUniqueIdentifierQueryResultSetModelValueNode negotiationNoticesListItem, int rowIdxNegotiationNoticesList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The link text is the entry's UniqueIdentifier. The new-window delegate always
            // returns false, so the notice opens in the same window.
            var rpteNegotiationNoticesList_tdCell1_NegotiationRoundNoticeLinkElement = new MVCViewLink()
            {
                Controller = this,
                Id = String.Format(@"tblNegotiationNoticesList_{0}_rptNegotiationNoticesList_rpteElements_trRow1_{1}_tdCell1_lnkNegotiationRoundNotice", rowIdxWidgets, rowIdxNegotiationNoticesList),
                ParentElement = parent,
                Text = negotiationNoticesListItem.Value.UniqueIdentifier,
                OpenInNewWindow = new DelegateValueWrapper<bool>((Func<bool>)(() => {
                    return false;}))
            };

            var __linkRpteNegotiationNoticesList_tdCell1_NegotiationRoundNoticeLink = rpteNegotiationNoticesList_tdCell1_NegotiationRoundNoticeLinkElement;
            // The sentence-values attribute is written only when Text ends up as a
            // StringFormatValueWrapper. Each value becomes an object with an empty idobj, and a
            // value that has none becomes an empty string. For example, values "A" and one with no
            // value serialize as [{idobj:"",value:"A"},{idobj:"",value:""}].
            if(__linkRpteNegotiationNoticesList_tdCell1_NegotiationRoundNoticeLink.Text is StringFormatValueWrapper)
            {
                var _txtRpteNegotiationNoticesList_tdCell1_NegotiationRoundNoticeLinkSentenceArgs = new List<object>();
                var _txtRpteNegotiationNoticesList_tdCell1_NegotiationRoundNoticeLinkComplexText = __linkRpteNegotiationNoticesList_tdCell1_NegotiationRoundNoticeLink.Text as StringFormatValueWrapper;
                foreach (var sentenceValue in _txtRpteNegotiationNoticesList_tdCell1_NegotiationRoundNoticeLinkComplexText.Values)
                {
                    _txtRpteNegotiationNoticesList_tdCell1_NegotiationRoundNoticeLinkSentenceArgs.Add(new { idobj = string.Empty, value = (sentenceValue.HasValue) ? sentenceValue.Value : string.Empty });
                }

                // JsonHelper serializes the argument list into the data-sentencevalues attribute
                // of the link.
                __linkRpteNegotiationNoticesList_tdCell1_NegotiationRoundNoticeLink.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(_txtRpteNegotiationNoticesList_tdCell1_NegotiationRoundNoticeLinkSentenceArgs);
            }

            // A click redirects to the Index action of NegotiationRoundNoticeView in this
            // controller's area. It passes the entry's UniqueIdentifier as "notice" and the
            // current URL and page name as "prevCtxUrl" and "prevCtxLbl", so the target page gets
            // the address and label of this page.
            rpteNegotiationNoticesList_tdCell1_NegotiationRoundNoticeLinkElement.OnClick.Add(new MVCViewElementRedirectToActionTrigger()
            {
                Controller = this,
                AreaName = AREA_NAME,
                ControllerName = @"NegotiationRoundNoticeView",
                ActionName = @"Index",
                Arguments = new MVCViewArgumentCollection(new[] {
                    new MVCViewArgument()
                    {
                        Name = @"notice",
                        Value = negotiationNoticesListItem.Value.UniqueIdentifier
                    },
                    new MVCViewArgument()
                    {
                        Name = @"prevCtxUrl",
                        Value = Model.CurrentUrl
                    },
                    new MVCViewArgument()
                    {
                        Name = @"prevCtxLbl",
                        Value = Model.CurrentPageName
                    } })
            });
            // The "NegotiationRoundNoticeView.Index" key is passed to the base class's service
            // action configuration together with this link. The explicit base call runs the base
            // implementation even if a derived class overrides it.
            base.GetServiceActionConfiguration(new[] { "NegotiationRoundNoticeView.Index" }, rpteNegotiationNoticesList_tdCell1_NegotiationRoundNoticeLinkElement);
            return rpteNegotiationNoticesList_tdCell1_NegotiationRoundNoticeLinkElement;
        }
    }
}
