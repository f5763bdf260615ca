/*
 * Builds the view element tree for the "Related Procedures" summary widget of the buyer dossier
 * work area, as a chain of virtual Initialize methods on the partial controller. Each method
 * creates one element and sets its Controller, an Id that embeds the widget row index, and its
 * ParentElement. It then calls the next method with the new element as parent and adds the
 * returned child. The padding div holds a span that is visible only when the model's
 * RelatedDossiersList is absent or empty, and a table whose repeater produces one nested row per
 * item of that list. The model must be available when the repeater is built, because the element
 * creator and the node identifier read RelatedDossiersList at that time.
 */
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// This is an Auto-Generated code file and should not be modified manually.
    /// </summary>
    /// <seealso cref="AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase&lt;AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel&gt;" />
    public abstract partial class BuyerDossierWorkAreaControllerGenerated : BuyerDossierDocumentControllerBase<BuyerDossierWorkAreaModel>
    {
        /// <summary>
        /// The Initialize WidgetRelatedDossiers_Cell1 RelatedDossiers Element.
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="item"></param>
        /// <param name="rowIdxWidgets"></param>
        /// <returns>MVCViewSummaryWidget</returns>
        public virtual MVCViewSummaryWidget InitializeWidgetRelatedDossiersCell1RelatedDossiersElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // One wrapper instance serves as both help text and title, so both show the same text;
            // the widget title below gets its own wrapper with the same text.
            StringValueWrapper item_WidgetRelatedDossiersCell1RelatedDossiersElementHelpTextWrapper = new StringValueWrapper("Related Procedures");
            MVCViewSummaryWidget widgetRelatedDossiersCell1RelatedDossiersElement;
            MVCViewDiv trWidgetRelatedDossiersCell1RelatedDossiersPaddingElement;
            // The Id embeds the widget row index, so rowIdxWidgets 2 gives
            // "trWidgetRelatedDossiers_2_tdCell1_sumRelatedDossiers" and each row index gets its
            // own id; the constructor string is a separate dotted key with an "@" before the cell
            // part.
            widgetRelatedDossiersCell1RelatedDossiersElement = new MVCViewSummaryWidget("BusinessLine.Tendering.BuyerDossierWorkArea.trWidgetRelatedDossiers@_tdCell1_sumRelatedDossiers")
            {
                Controller = this,
                Id = string.Format("trWidgetRelatedDossiers_{0}_tdCell1_sumRelatedDossiers", rowIdxWidgets),
                Width = new System.Web.UI.WebControls.Unit("300px"),
                ParentElement = parent,
                HelpText = item_WidgetRelatedDossiersCell1RelatedDossiersElementHelpTextWrapper,
                Title = item_WidgetRelatedDossiersCell1RelatedDossiersElementHelpTextWrapper
            };
            // A fresh collection replaces any prior children, so after this method the widget
            // holds exactly the padding div added below.
            widgetRelatedDossiersCell1RelatedDossiersElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            widgetRelatedDossiersCell1RelatedDossiersElement.WidgetTitle = new StringValueWrapper("Related Procedures");
            // The elevator is off and the title is shown; the content starts open and is placed
            // after the title.
            widgetRelatedDossiersCell1RelatedDossiersElement.UseElevator = BooleanValueWrapper.FALSE;
            widgetRelatedDossiersCell1RelatedDossiersElement.ShowTitle = BooleanValueWrapper.TRUE;
            widgetRelatedDossiersCell1RelatedDossiersElement.ContentStartsClosed = new BooleanValueWrapper(false);
            widgetRelatedDossiersCell1RelatedDossiersElement.OpenContentPosition = SummaryWidgetOpenContentPosition.AfterTitle;
            // The padding div is created with this widget as its parent and is then added to the
            // widget's children, so the link is set in both directions.
            trWidgetRelatedDossiersCell1RelatedDossiersPaddingElement = this.InitializeWidgetRelatedDossiersCell1RelatedDossiersPaddingElement(widgetRelatedDossiersCell1RelatedDossiersElement, item, rowIdxWidgets);
            widgetRelatedDossiersCell1RelatedDossiersElement.ChildElements.Add(trWidgetRelatedDossiersCell1RelatedDossiersPaddingElement);
            return widgetRelatedDossiersCell1RelatedDossiersElement;
        }
        /// <summary>
        /// The Initialize WidgetRelatedDossiers_Cell1 RelatedDossiersPadding Element.
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="item"></param>
        /// <param name="rowIdxWidgets"></param>
        /// <returns>MVCViewDiv</returns>
        public virtual MVCViewDiv InitializeWidgetRelatedDossiersCell1RelatedDossiersPaddingElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewDiv divPadding;
            MVCViewSpan spnNoRelatedDossiersListGen;
            MVCViewTable tblRelatedDossiersList;
            // The Id extends the widget's id with "_divPadding" for the same rowIdxWidgets, so for
            // row 2 it is "trWidgetRelatedDossiers_2_tdCell1_sumRelatedDossiers_divPadding".
            divPadding = new MVCViewDiv()
            {
                Controller = this,
                Id = string.Format("trWidgetRelatedDossiers_{0}_tdCell1_sumRelatedDossiers_divPadding", rowIdxWidgets),
                CssClass = "PaddingTable",
                ParentElement = parent
            };
            // Adds an inline style attribute of overflow:hidden alongside the PaddingTable class.
            divPadding.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("overflow:hidden");
            divPadding.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The empty-list span is added before the list table, so it comes first among the
            // div's children; both are always built, and only the span carries a visibility
            // condition.
            spnNoRelatedDossiersListGen = this.InitializeNoRelatedDossiersListGenElement(divPadding, item, rowIdxWidgets);
            divPadding.ChildElements.Add(spnNoRelatedDossiersListGen);
            tblRelatedDossiersList = this.InitializeRelatedDossiersListElement(divPadding, item, rowIdxWidgets);
            divPadding.ChildElements.Add(tblRelatedDossiersList);
            return divPadding;
        }
        /// <summary>
        /// The Initialize NoRelatedDossiersListGen Element.
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="item"></param>
        /// <param name="rowIdxWidgets"></param>
        /// <returns>MVCViewSpan</returns>
        public virtual MVCViewSpan InitializeNoRelatedDossiersListGenElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The same wrapper supplies the help text, the title and the displayed text of the
            // span.
            StringValueWrapper item_NoRelatedDossiersListGenElementHelpTextWrapper = new StringValueWrapper("No related dossiers");
            MVCViewSpan noRelatedDossiersListGenElement;
            // The Id is "spnNoRelatedDossiersListGen_" plus the widget row index. The visibility
            // delegate reads the model each time it is invoked. It yields true when
            // RelatedDossiersList has no value or its ChildNodesCount equals 0, so with three
            // child nodes the span is hidden. object.Equals compares the boxed count with 0 by
            // value.
            noRelatedDossiersListGenElement = new MVCViewSpan("BusinessLine.Tendering.BuyerDossierWorkArea.spnNoRelatedDossiersListGen@")
            {
                Controller = this,
                Id = string.Format("spnNoRelatedDossiersListGen_{0}", rowIdxWidgets),
                CssClass = "WidgetNoContent",
                IsVisible = new DelegateValueWrapper<bool?>(() => { return !base.Model.RelatedDossiersList.HasValue || object.Equals(base.Model.RelatedDossiersList.Value.ChildNodesCount, 0); }),
                ParentElement = parent,
                HelpText = item_NoRelatedDossiersListGenElementHelpTextWrapper,
                Title = item_NoRelatedDossiersListGenElementHelpTextWrapper,
                Text = item_NoRelatedDossiersListGenElementHelpTextWrapper
            };
            // Set the javascript sentence
            if (noRelatedDossiersListGenElement.Text is StringFormatValueWrapper)
            {
                // This step runs only when Text is a format wrapper; each of its values becomes
                // one entry with an empty key and the value's text, in the wrapper's order.
                List<object> list = new List<object>();
                StringFormatValueWrapper wrapper = noRelatedDossiersListGenElement.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> wrp in wrapper.Values)
                {
                    // A value wrapper without a value contributes an empty string rather than
                    // being skipped, so the list keeps one entry per format value.
                    list.Add(new { key = string.Empty, value = wrp.HasValue ? wrp.Value : string.Empty });
                }
                // JsonHelper serializes the list in a form meant for an HTML attribute, and the
                // result is stored as data-sentencevalues on the span.
                noRelatedDossiersListGenElement.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(list);
            }
            return noRelatedDossiersListGenElement;
        }
        /// <summary>
        /// The Initialize RelatedDossiersList Element.
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="item"></param>
        /// <param name="rowIdxWidgets"></param>
        /// <returns>MVCViewTable</returns>
        public virtual MVCViewTable InitializeRelatedDossiersListElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewTable tblRelatedDossiersList;
            MVCViewRepeater tblRelatedDossiersListRptRelatedDossiersList;
            // The table's id is "tblRelatedDossiersList_" plus the widget row index; its only
            // child is the repeater built below.
            tblRelatedDossiersList = new MVCViewTable()
            {
                Controller = this,
                Id = string.Format("tblRelatedDossiersList_{0}", rowIdxWidgets),
                ParentElement = parent
            };
            tblRelatedDossiersList.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The repeater is created with this table as its parent and is then added as the
            // table's only child.
            tblRelatedDossiersListRptRelatedDossiersList = this.InitializeRelatedDossiersListRelatedDossiersListElement(tblRelatedDossiersList, item, rowIdxWidgets);
            tblRelatedDossiersList.ChildElements.Add(tblRelatedDossiersListRptRelatedDossiersList);
            return tblRelatedDossiersList;
        }
        /// <summary>
        /// The Initialize RelatedDossiersList_RelatedDossiersList Element.
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="item"></param>
        /// <param name="rowIdxWidgets"></param>
        /// <returns>MVCViewRepeater</returns>
        public virtual MVCViewRepeater InitializeRelatedDossiersListRelatedDossiersListElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The item creator receives the row index within the related list and the item's value
            // node, and it returns one repeater element for that item.
            MVCViewRepeaterElementCreator<GetBuyerDossierChildrenQueryResultSetModelValueNode> itemCreator;
            // ValueNode is a lambda, so the repeater obtains the model's current
            // RelatedDossiersList each time it invokes it.
            MVCViewRepeater tblRelatedDossiersListRptRelatedDossiersList = new MVCViewRepeater()
            {
                Controller = this,
                Id = string.Format("tblRelatedDossiersList_{0}_rptRelatedDossiersList", rowIdxWidgets),
                ValueNode = () => { return base.Model.RelatedDossiersList; },
                ParentElement = parent
            };
            // The lambda captures the repeater local, item and rowIdxWidgets, so every created row
            // links back to this repeater and keeps the outer widget row index.
            itemCreator = (rowIdxRelatedDossiersList, relatedDossiersListItem) =>
            {
                // Each repeater element is bound to the repeater and to the item's row index, and
                // it holds a single item whose Elements receive one table row.
                MVCViewRepeaterElement tblRelatedDossiersListRptRelatedDossiersListRptElements = new MVCViewRepeaterElement(tblRelatedDossiersListRptRelatedDossiersList, rowIdxRelatedDossiersList)
                {
                    Controller = this
                };
                // The item's ParentElement is the repeater element that it is added to on the next
                // line.
                MVCViewRepeaterElementItem item_tblRelatedDossiersListRptRelatedDossiersListRptElements = new MVCViewRepeaterElementItem(tblRelatedDossiersListRptRelatedDossiersListRptElements)
                {
                    ParentElement = tblRelatedDossiersListRptRelatedDossiersListRptElements
                };
                tblRelatedDossiersListRptRelatedDossiersListRptElements.Items.Add(item_tblRelatedDossiersListRptRelatedDossiersListRptElements);
                // The row method receives both indices, so for widget row 2 and list row 5 its id
                // becomes "tblRelatedDossiersList_2_rptRelatedDossiersList_rpteElements_trRow1_5".
                MVCViewTableRow trRow1RelatedDossiersList = this.InitializeRelatedDossiersListRelatedDossiersListElementsRow1Element(item_tblRelatedDossiersListRptRelatedDossiersListRptElements, relatedDossiersListItem, rowIdxRelatedDossiersList, item, rowIdxWidgets);
                item_tblRelatedDossiersListRptRelatedDossiersListRptElements.Elements.Add(trRow1RelatedDossiersList);
                return tblRelatedDossiersListRptRelatedDossiersListRptElements;
            };
            // Unlike ValueNode, the element creator is given the RelatedDossiersList value read at
            // this moment, together with the item creator defined above, so that lambda has to be
            // assigned before this line.
            tblRelatedDossiersListRptRelatedDossiersList.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<GetBuyerDossierChildrenQueryResultSetModelValueNode, GetBuyerDossierChildrenQueryResultSetModel>(base.Model.RelatedDossiersList, itemCreator);
            // The node identifier is assigned only when the list exists and is enabled, and its
            // Name equals the repeater's Id, for example
            // "tblRelatedDossiersList_2_rptRelatedDossiersList" for widget row 2. NodeId is set on
            // the shared model node, so a call with another rowIdxWidgets overwrites the name left
            // by an earlier call.
            if (!object.ReferenceEquals(base.Model.RelatedDossiersList, null) && base.Model.RelatedDossiersList.IsEnabled)
            {
                MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(base.Model.RelatedDossiersList)
                {
                    Name = string.Format("tblRelatedDossiersList_{0}_rptRelatedDossiersList", rowIdxWidgets)
                };
                base.Model.RelatedDossiersList.NodeId = nodeIdentifier;
            }
            return tblRelatedDossiersListRptRelatedDossiersList;
        }
        /// <summary>
        /// The Initialize RelatedDossiersList_RelatedDossiersList_Elements Row1 Element.
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="relatedDossiersListItem"></param>
        /// <param name="rowIdxRelatedDossiersList"></param>
        /// <param name="item"></param>
        /// <param name="rowIdxWidgets"></param>
        /// <returns>MVCViewTableRow</returns>
        public virtual MVCViewTableRow InitializeRelatedDossiersListRelatedDossiersListElementsRow1Element(MVCViewElement parent, GetBuyerDossierChildrenQueryResultSetModelValueNode relatedDossiersListItem, int rowIdxRelatedDossiersList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewTableRow trRow1RelatedDossiersList;
            MVCViewTableCell tdCell1RelatedDossiersList;
            // Row ids place the list row index after the widget index, so rows from different
            // items or widget rows get different ids.
            trRow1RelatedDossiersList = new MVCViewTableRow()
            {
                Controller = this,
                Id = string.Format("tblRelatedDossiersList_{0}_rptRelatedDossiersList_rpteElements_trRow1_{1}", rowIdxWidgets, rowIdxRelatedDossiersList),
                ParentElement = parent
            };
            trRow1RelatedDossiersList.Cells = new MVCViewTableCellCollection();
            // The row holds exactly one cell, built with this row as its parent, and the item and
            // both indices are passed through unchanged.
            tdCell1RelatedDossiersList = this.InitializeRelatedDossiersListRelatedDossiersListElementsRow1Cell1Element(trRow1RelatedDossiersList, relatedDossiersListItem, rowIdxRelatedDossiersList, item, rowIdxWidgets);
            trRow1RelatedDossiersList.Cells.Add(tdCell1RelatedDossiersList);
            return trRow1RelatedDossiersList;
        }
        /// <summary>
        /// The Initialize RelatedDossiersList_RelatedDossiersList_Elements_Row1_Cell1 Element.
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="relatedDossiersListItem"></param>
        /// <param name="rowIdxRelatedDossiersList"></param>
        /// <param name="item"></param>
        /// <param name="rowIdxWidgets"></param>
        /// <returns>MVCViewTableCell</returns>
        public virtual MVCViewTableCell InitializeRelatedDossiersListRelatedDossiersListElementsRow1Cell1Element(MVCViewElement parent, GetBuyerDossierChildrenQueryResultSetModelValueNode relatedDossiersListItem, int rowIdxRelatedDossiersList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewTableCell tdCell1RelatedDossiersList;
            MVCViewTable tblTableRelatedDossiers;
            // The cell id appends "_tdCell1" to the row id, so for indices 2 and 5 it ends in
            // "_trRow1_5_tdCell1".
            tdCell1RelatedDossiersList = new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("tblRelatedDossiersList_{0}_rptRelatedDossiersList_rpteElements_trRow1_{1}_tdCell1", rowIdxWidgets, rowIdxRelatedDossiersList),
                ParentElement = parent
            };
            tdCell1RelatedDossiersList.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The cell's only child is a nested table for the same related dossier item.
            tblTableRelatedDossiers = this.InitializeRelatedDossiersListRelatedDossiersListElementsRow1Cell1TableRelatedDossiersElement(tdCell1RelatedDossiersList, relatedDossiersListItem, rowIdxRelatedDossiersList, item, rowIdxWidgets);
            tdCell1RelatedDossiersList.ChildElements.Add(tblTableRelatedDossiers);
            return tdCell1RelatedDossiersList;
        }
        /// <summary>
        /// The Initialize RelatedDossiersList_RelatedDossiersList_Elements_Row1_Cell1_tableRelatedDossiers Element.
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="relatedDossiersListItem"></param>
        /// <param name="rowIdxRelatedDossiersList"></param>
        /// <param name="item"></param>
        /// <param name="rowIdxWidgets"></param>
        /// <returns>MVCViewTable</returns>
        public virtual MVCViewTable InitializeRelatedDossiersListRelatedDossiersListElementsRow1Cell1TableRelatedDossiersElement(MVCViewElement parent, GetBuyerDossierChildrenQueryResultSetModelValueNode relatedDossiersListItem, int rowIdxRelatedDossiersList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewTable tblTableRelatedDossiers;
            MVCViewTableRow trRow1RelatedDossiersListRelatedDossier;
            // The nested table's id appends "_tblTableRelatedDossiers" to the cell id.
            tblTableRelatedDossiers = new MVCViewTable()
            {
                Controller = this,
                Id = string.Format("tblRelatedDossiersList_{0}_rptRelatedDossiersList_rpteElements_trRow1_{1}_tdCell1_tblTableRelatedDossiers", rowIdxWidgets, rowIdxRelatedDossiersList),
                ParentElement = parent
            };
            tblTableRelatedDossiers.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The nested table gets one row, built with the table as its parent and added as its
            // only child.
            trRow1RelatedDossiersListRelatedDossier = this.InitializeRelatedDossiersListRelatedDossiersListElementsRow1Cell1TableRelatedDossiersRow1Element(tblTableRelatedDossiers, relatedDossiersListItem, rowIdxRelatedDossiersList, item, rowIdxWidgets);
            tblTableRelatedDossiers.ChildElements.Add(trRow1RelatedDossiersListRelatedDossier);
            return tblTableRelatedDossiers;
        }
        /// <summary>
        /// The Initialize RelatedDossiersList_RelatedDossiersList_Elements_Row1_Cell1_tableRelatedDossiers_Row1 Element.
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="relatedDossiersListItem"></param>
        /// <param name="rowIdxRelatedDossiersList"></param>
        /// <param name="item"></param>
        /// <param name="rowIdxWidgets"></param>
        /// <returns>MVCViewTableRow</returns>
        public virtual MVCViewTableRow InitializeRelatedDossiersListRelatedDossiersListElementsRow1Cell1TableRelatedDossiersRow1Element(MVCViewElement parent, GetBuyerDossierChildrenQueryResultSetModelValueNode relatedDossiersListItem, int rowIdxRelatedDossiersList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewTableRow trRow1RelatedDossiersListRelatedDossier;
            MVCViewTableCell tdCell1RelatedDossiersListRelatedDossier;
            // The innermost row's id appends "_trRow1" to the nested table's id, so "trRow1"
            // appears twice in the path, once for each table level.
            trRow1RelatedDossiersListRelatedDossier = new MVCViewTableRow()
            {
                Controller = this,
                Id = string.Format("tblRelatedDossiersList_{0}_rptRelatedDossiersList_rpteElements_trRow1_{1}_tdCell1_tblTableRelatedDossiers_trRow1", rowIdxWidgets, rowIdxRelatedDossiersList),
                ParentElement = parent
            };
            trRow1RelatedDossiersListRelatedDossier.Cells = new MVCViewTableCellCollection();
            // The row's single cell, and whatever it shows for the item, comes from the
            // overridable Row1Cell1 method, which receives the item, both indices and the outer
            // item.
            tdCell1RelatedDossiersListRelatedDossier = this.InitializeRelatedDossiersListRelatedDossiersListElementsRow1Cell1TableRelatedDossiersRow1Cell1Element(trRow1RelatedDossiersListRelatedDossier, relatedDossiersListItem, rowIdxRelatedDossiersList, item, rowIdxWidgets);
            trRow1RelatedDossiersListRelatedDossier.Cells.Add(tdCell1RelatedDossiersListRelatedDossier);
            return trRow1RelatedDossiersListRelatedDossier;
        }
    }
}
