/*
 * Builds, for one row of a widgets list, the tree of view elements that shows a list of envelopes,
 * with a message shown in its place when there are none. The chain runs from a padding div to a
 * text span and a table, then to a repeater bound to Model.EnvelopesList, and per envelope to a
 * table row, a cell and the cell's contents. Each builder sets Controller to this and
 * ParentElement to the parent passed in. The caller then adds the returned element to its own
 * child collection, so the links run both ways. rowIdxWidgets is passed down unchanged and written
 * into every Id, and per-envelope elements also carry rowIdxEnvelopesList, so ids stay unique
 * across both lists. The builders share only the controller's Model, which the visibility test and
 * the repeater's value source read through lambdas, and which the repeater builder changes by
 * setting a NodeId on the envelopes node.
 */
using Fenlalio.CommonLibrary.EntitiesBase.Interfaces;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Constants;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Results;
using Fenlalio.CommonLibrary.MvcLib.DataSource;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Holders;
using Fenlalio.CommonLibrary.MvcLib.Security;
using Fenlalio.CommonLibrary.Common;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using Fenlalio.CommonLibrary.MetaModels.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Attributes;
using Fenlalio.CommonLibrary.EntitiesBase.Interfaces;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.ProcurementProcedureDocuments.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Class definition for controller: BuyerDossierWorkAreaControllerGenerated
    /// Note that namespaces, classes and methods may contain the prefix "Generated" and should not be used, extended or interacted with;
    ///    instead, please extend the respective members without this prefix, which extend members in here.
    /// </summary>
    public abstract partial class BuyerDossierWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel>
    {
        /// <summary>
        /// Generated View Element - 
        /// Controller: BuyerDossierWorkAreaController
        /// Filename on disk: BuyerDossierWorkAreaViewGenerated.cshtml
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv InitializeWidgetEnvelopesCell1EnvelopesPaddingElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The Id embeds the widget row index, so for rowIdxWidgets = 2 it becomes
            // "trWidgetEnvelopes_2_tdCell1_sumEnvelopes_divPadding". The table and repeater ids
            // below extend this prefix.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv divWidgetEnvelopesCell1EnvelopesPadding_returnVariable__ = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null)
            {
                Controller = this,
                Id = String.Format("trWidgetEnvelopes_{0}_tdCell1_sumEnvelopes_divPadding", rowIdxWidgets),
                CssClass = "PaddingTable",
                ParentElement = parent,
            };
            // AddAttributes is keyed and valued by wrapper objects rather than raw strings. This
            // puts an extra style attribute on the div that hides content overflowing its box.
            divWidgetEnvelopesCell1EnvelopesPadding_returnVariable__.AddAttributes[ new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("style") ] = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("overflow:hidden");
            // A fresh collection is assigned before the Adds below, so the div's children end up
            // in the order added: the empty-state span first, then the envelopes table.
            divWidgetEnvelopesCell1EnvelopesPadding_returnVariable__.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            //spanNoEnvelopesListGen
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spanNoEnvelopesListGen = InitializeNoEnvelopesListGenElement(divWidgetEnvelopesCell1EnvelopesPadding_returnVariable__, item, rowIdxWidgets);
            // Both children are always added. Which one shows is left to the span's IsVisible
            // test, not to a branch here.
            divWidgetEnvelopesCell1EnvelopesPadding_returnVariable__.ChildElements.Add(spanNoEnvelopesListGen);
            //tdCell1_sumEnvelopes_divPadding_tblEnvelopesList
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable tblWidgetEnvelopesCell1EnvelopesPaddingEnvelopesList = InitializeWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListElement(divWidgetEnvelopesCell1EnvelopesPadding_returnVariable__, item, rowIdxWidgets);
            // The table is built with the div as its parent, which matches the collection it is
            // added to here.
            divWidgetEnvelopesCell1EnvelopesPadding_returnVariable__.ChildElements.Add(tblWidgetEnvelopesCell1EnvelopesPaddingEnvelopesList);
            // The div is returned with both children attached; the caller adds it to its own
            // parent.
            return divWidgetEnvelopesCell1EnvelopesPadding_returnVariable__;
        } //InitializeWidgetEnvelopesCell1EnvelopesPaddingElement

        /// <summary>
        /// Generated View Element - 
        /// Controller: BuyerDossierWorkAreaController
        /// Filename on disk: BuyerDossierWorkAreaViewGenerated.cshtml
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeNoEnvelopesListGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // A single wrapper instance is shared by HelpText, Title and Text, so the help text,
            // the tooltip and the visible text all carry the same string.
            var spanNoEnvelopesListGen_sharedStringGenerated = new Fenlalio.CommonLibrary.MvcLib.Expressions.StringValueWrapper("No envelopes");
            // Unlike the other elements here, this span gets a string argument in its constructor
            // instead of null. Its IsVisible is a delegate, so it is evaluated when read, not now.
            // The span shows when EnvelopesList has no value, or when the value has zero child
            // nodes. For example, it is visible for an empty list and hidden for a list with three
            // envelopes. The HasValue test comes first and short-circuits, so Value is not read
            // when there is none.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spanNoEnvelopesListGen_returnVariable__ = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan( "BusinessLine.Tendering.BuyerDossierWorkArea.spnNoEnvelopesListGen@" )
            {
                Controller = this,
                Id = String.Format("spnNoEnvelopesListGen_{0}", rowIdxWidgets),
                CssClass = "WidgetNoContent",
                IsVisible = new Fenlalio.CommonLibrary.MvcLib.Expressions.DelegateValueWrapper<bool?>( () => !Model.EnvelopesList.HasValue || Object.Equals( Model.EnvelopesList.Value.ChildNodesCount, 0 )  ),
                ParentElement = parent,
                HelpText = spanNoEnvelopesListGen_sharedStringGenerated,
                Title = spanNoEnvelopesListGen_sharedStringGenerated,
                Text = spanNoEnvelopesListGen_sharedStringGenerated,
            };
            // The block runs only when Text is a StringFormatValueWrapper; for any other wrapper
            // type no data-sentencevalues attribute is written.
            if (spanNoEnvelopesListGen_returnVariable__.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // Collects one entry per format value, in the order the wrapper lists them.
                var sentenceValues = new List<dynamic>();
                // The as-cast cannot give null here, because the is-check above has already
                // passed.
                var wrapper = spanNoEnvelopesListGen_returnVariable__.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                // Each entry has an empty id, and its value is replaced by an empty string when
                // missing. For values "A" and a missing one, this gives [{id:"", value:"A"},
                // {id:"", value:""}].
                foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in wrapper.Values)
                        sentenceValues.Add(new { id= string.Empty, value = value.HasValue ? value.Value : string.Empty });
                // The list is serialized into one HTML data attribute through Attributes, a
                // collection separate from the AddAttributes dictionary used on the div.
                spanNoEnvelopesListGen_returnVariable__.Attributes[ "data-sentencevalues" ] = sentenceValues.SerializeToHtmlAttribute();
            }
            // The span is returned even when hidden, so it always stays in the div's child list.
            return spanNoEnvelopesListGen_returnVariable__;
        } //InitializeNoEnvelopesListGenElement

        /// <summary>
        /// Generated View Element - 
        /// Controller: BuyerDossierWorkAreaController
        /// Filename on disk: BuyerDossierWorkAreaViewGenerated.cshtml
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable InitializeWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The table reuses the "PaddingTable" class of its parent div. Its Id adds
            // "_tblEnvelopesList" to the div's Id, for example
            // "trWidgetEnvelopes_2_tdCell1_sumEnvelopes_divPadding_tblEnvelopesList".
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable tblWidgetEnvelopesCell1EnvelopesPaddingEnvelopesList_returnVariable__ = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable(null)
            {
                Controller = this,
                Id = String.Format("trWidgetEnvelopes_{0}_tdCell1_sumEnvelopes_divPadding_tblEnvelopesList", rowIdxWidgets),
                CssClass = "PaddingTable",
                ParentElement = parent,
            };
            // The collection is created before the repeater is added. The table has the repeater
            // as its single child.
            tblWidgetEnvelopesCell1EnvelopesPaddingEnvelopesList_returnVariable__.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            //rptEnvelopesListGen
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater rptWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesList = InitializeWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListElement(tblWidgetEnvelopesCell1EnvelopesPaddingEnvelopesList_returnVariable__, item, rowIdxWidgets);
            // The repeater was built with this table as its parent, matching the collection it
            // joins here.
            tblWidgetEnvelopesCell1EnvelopesPaddingEnvelopesList_returnVariable__.ChildElements.Add(rptWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesList);
            // The table is returned holding only the repeater.
            return tblWidgetEnvelopesCell1EnvelopesPaddingEnvelopesList_returnVariable__;
        } //InitializeWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListElement

        /// <summary>
        /// Generated View Element - 
        /// Controller: BuyerDossierWorkAreaController
        /// Filename on disk: BuyerDossierWorkAreaViewGenerated.cshtml
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater InitializeWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // ValueNode is a lambda, so the repeater re-reads Model.EnvelopesList each time it
            // asks for its data instead of holding the node it saw at build time.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater rptWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesList_returnVariable__ = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeater(null)
            {
                Controller = this,
                Id = String.Format("trWidgetEnvelopes_{0}_tdCell1_sumEnvelopes_divPadding_tblEnvelopesList_rptEnvelopesList", rowIdxWidgets),
                ValueNode = () => { return Model.EnvelopesList; },
                ParentElement = parent,
            };
            // This delegate builds the elements for one envelope. It takes the envelope's row
            // index and its value node, and it closes over the repeater, item and rowIdxWidgets
            // from this call.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementCreator<AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeWidgetSearchQueryResultSetModelValueNode> rptWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesList_repeaterItemCreator__ = (rowIdxEnvelopesList, envelopesListItem) =>
            {
                // The container is tied to the repeater and to this envelope's row index.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement trWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListRepeaterElementContainer__ = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElement( rptWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesList_returnVariable__,  rowIdxEnvelopesList , null)
                {
                    Controller = this
                };
                // The item gets the container both as its constructor argument and as its
                // ParentElement, so the link upward is set in both places.
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem trWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListRepeaterElementContainerItem__ = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterElementItem( trWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListRepeaterElementContainer__, null )
                {
                                         ParentElement = trWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListRepeaterElementContainer__
                };
                // The item is placed into the container's Items before the row is built under it.
                trWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListRepeaterElementContainer__.Items.Add( trWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListRepeaterElementContainerItem__ );
                //trRow1
                Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow trWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListElementsRow1Element = InitializeWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListElementsRow1Element(trWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListRepeaterElementContainerItem__, envelopesListItem, rowIdxEnvelopesList, item, rowIdxWidgets);
                // The row goes into the item's Elements, giving the chain container → item → row.
                trWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListRepeaterElementContainerItem__.Elements.Add( trWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListElementsRow1Element );
                // The container is returned, not the item, so the caller receives the element
                // bound to the row index.
                return trWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListRepeaterElementContainer__;
            };
            // The current Model.EnvelopesList reference is handed to the elements creator together
            // with the per-row delegate. ValueNode above, by contrast, reads the property again
            // through its lambda.
            rptWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesList_returnVariable__.ElementCreator = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewRepeaterValueNodeElementsCreator<AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeWidgetSearchQueryResultSetModelValueNode, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeWidgetSearchQueryResultSetModel>(Model.EnvelopesList, rptWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesList_repeaterItemCreator__);
            // The node is tagged only when it exists and is enabled. A null or disabled node is
            // left without a NodeId, and the repeater is returned all the same.
            if(!object.ReferenceEquals(Model.EnvelopesList, null) && Model.EnvelopesList.IsEnabled)
            {
                // The identifier is built from the envelopes node itself.
                var mvcViewElementNodeIdentifier = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(Model.EnvelopesList);
                // The name uses the same format and index as the repeater's Id, so the model node
                // and the view element share one identifier string, for example
                // "..._tblEnvelopesList_rptEnvelopesList" with rowIdxWidgets in place.
                mvcViewElementNodeIdentifier.Name = String.Format("trWidgetEnvelopes_{0}_tdCell1_sumEnvelopes_divPadding_tblEnvelopesList_rptEnvelopesList", rowIdxWidgets);
                // This writes to the shared model node. If Model.EnvelopesList gives the same node
                // for every widget row, a later call with another rowIdxWidgets replaces this
                // NodeId with its own name.
                Model.EnvelopesList.NodeId = mvcViewElementNodeIdentifier;
            }
            // The repeater is returned with its value source, its element creator and, when
            // tagged, the node's NodeId in place.
            return rptWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesList_returnVariable__;
        } //InitializeWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListElement

        /// <summary>
        /// Generated View Element - 
        /// Controller: BuyerDossierWorkAreaController
        /// Filename on disk: BuyerDossierWorkAreaViewGenerated.cshtml
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListElementsRow1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeWidgetSearchQueryResultSetModelValueNode envelopesListItem, int rowIdxEnvelopesList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The Id carries both indexes, widget row first and envelope row second. For
            // rowIdxWidgets = 1 and rowIdxEnvelopesList = 4 it ends "..._rpteElements_trRow1_4".
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow trWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListElementsRow1_returnVariable__ = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow (null)
            {
                Controller = this,
                Id = String.Format("trWidgetEnvelopes_{0}_tdCell1_sumEnvelopes_divPadding_tblEnvelopesList_rptEnvelopesList_rpteElements_trRow1_{1}", rowIdxWidgets, rowIdxEnvelopesList),
                ParentElement = parent,
            };
            // Rows hold cells in Cells rather than ChildElements; this row gets exactly one cell.
            trWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListElementsRow1_returnVariable__.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
            //tdCell1
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListElementsRow1Cell1 = InitializeWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListElementsRow1Cell1Element(trWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListElementsRow1_returnVariable__, envelopesListItem, rowIdxEnvelopesList, item, rowIdxWidgets);
            // The cell receives this row as its parent and the same two indexes, so its Id extends
            // the row's Id.
            trWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListElementsRow1_returnVariable__.Cells.Add(tdWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListElementsRow1Cell1);
            // The row is returned holding one cell.
            return trWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListElementsRow1_returnVariable__;
        } //InitializeWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListElementsRow1Element

        /// <summary>
        /// Generated View Element - 
        /// Controller: BuyerDossierWorkAreaController
        /// Filename on disk: BuyerDossierWorkAreaViewGenerated.cshtml
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListElementsRow1Cell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeWidgetSearchQueryResultSetModelValueNode envelopesListItem, int rowIdxEnvelopesList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The Id adds "_tdCell1" to the row's Id, for example "..._trRow1_4_tdCell1".
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell tdWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListElementsRow1Cell1_returnVariable__ = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null)
            {
                Controller = this,
                Id = String.Format("trWidgetEnvelopes_{0}_tdCell1_sumEnvelopes_divPadding_tblEnvelopesList_rptEnvelopesList_rpteElements_trRow1_{1}_tdCell1", rowIdxWidgets, rowIdxEnvelopesList),
                ParentElement = parent,
            };
            // Children are added in a fixed order: reply identifier span, break, arrival date-time
            // box, image, break. Reordering the Adds below changes their order in this collection.
            tdWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListElementsRow1Cell1_returnVariable__.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
            //spnReplyIdentifier
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spnWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListElementsRow1Cell1ReplyIdentifier = InitializeWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListElementsRow1Cell1ReplyIdentifierElement(tdWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListElementsRow1Cell1_returnVariable__, envelopesListItem, rowIdxEnvelopesList, item, rowIdxWidgets);
            // Every child receives the same envelope node and both indexes, along with this cell
            // as its parent.
            tdWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListElementsRow1Cell1_returnVariable__.ChildElements.Add(spnWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListElementsRow1Cell1ReplyIdentifier);
            //br0
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline brWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListElementsRow1Cell1br0 = InitializeWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListElementsRow1Cell1br0Element(tdWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListElementsRow1Cell1_returnVariable__, envelopesListItem, rowIdxEnvelopesList, item, rowIdxWidgets);
            // The first break separates the reply identifier from the arrival date-time that
            // follows.
            tdWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListElementsRow1Cell1_returnVariable__.ChildElements.Add(brWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListElementsRow1Cell1br0);
            //dtArrivalDateTimeGen
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox dtWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListElementsRow1Cell1ArrivalDateTimeGen = InitializeArrivalDateTimeGenElement(tdWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListElementsRow1Cell1_returnVariable__, envelopesListItem, rowIdxEnvelopesList, item, rowIdxWidgets);
            // The date-time box for the envelope is added directly after the first break.
            tdWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListElementsRow1Cell1_returnVariable__.ChildElements.Add(dtWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListElementsRow1Cell1ArrivalDateTimeGen);
            //WaningInvalidatedByAmendmentEnvelopeMsg
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage imgWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListElementsRow1Cell1WaningInvalidatedByAmendmentEnvelopeMsg = InitializeWaningInvalidatedByAmendmentEnvelopeElement(tdWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListElementsRow1Cell1_returnVariable__, envelopesListItem, rowIdxEnvelopesList, item, rowIdxWidgets);
            // The image element is added next, after the date-time box.
            tdWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListElementsRow1Cell1_returnVariable__.ChildElements.Add(imgWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListElementsRow1Cell1WaningInvalidatedByAmendmentEnvelopeMsg);
            //br1
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline brWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListElementsRow1Cell1br1 = InitializeWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListElementsRow1Cell1br1Element(tdWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListElementsRow1Cell1_returnVariable__, envelopesListItem, rowIdxEnvelopesList, item, rowIdxWidgets);
            // A second break closes the cell's contents.
            tdWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListElementsRow1Cell1_returnVariable__.ChildElements.Add(brWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListElementsRow1Cell1br1);
            // The cell is returned holding all five children.
            return tdWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListElementsRow1Cell1_returnVariable__;
        } //InitializeWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListElementsRow1Cell1Element

        /// <summary>
        /// Generated View Element - 
        /// Controller: BuyerDossierWorkAreaController
        /// Filename on disk: BuyerDossierWorkAreaViewGenerated.cshtml
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan InitializeWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListElementsRow1Cell1ReplyIdentifierElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeWidgetSearchQueryResultSetModelValueNode envelopesListItem, int rowIdxEnvelopesList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // Text is set to the envelope's ReplyIdentifier only when both the envelope node and
            // its ReplyIdentifier have a value; otherwise it is null. The cast is needed so that
            // both branches of the conditional share the IValueWrapper<string> type.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan spanWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListElementsRow1Cell1ReplyIdentifier_returnVariable__ = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewSpan(null)
            {
                Controller = this,
                Id = String.Format("trWidgetEnvelopes_{0}_tdCell1_sumEnvelopes_divPadding_tblEnvelopesList_rptEnvelopesList_rpteElements_trRow1_{1}_tdCell1_spnReplyIdentifier", rowIdxWidgets, rowIdxEnvelopesList),
                CssClass = "Bold",
                ParentElement = parent,
                Text = envelopesListItem.HasValue && envelopesListItem.Value.ReplyIdentifier.HasValue ? (Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string>)envelopesListItem.Value.ReplyIdentifier : null,
            };
            // When Text is null, the is-test is false, so an envelope without a reply identifier
            // never gets a data-sentencevalues attribute.
            if (spanWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListElementsRow1Cell1ReplyIdentifier_returnVariable__.Text is Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper)
            {
                // Entries are gathered in the order of the wrapper's values, as in the empty-state
                // span above.
                var sentenceValues = new List<dynamic>();
                // The cast is only reached after the is-check has passed, so it does not give null
                // here.
                var wrapper = spanWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListElementsRow1Cell1ReplyIdentifier_returnVariable__.Text as Fenlalio.CommonLibrary.MvcLib.Expressions.StringFormatValueWrapper;
                // A missing value becomes an empty string, and every entry gets an empty id.
                foreach(Fenlalio.CommonLibrary.MvcLib.Expressions.IValueWrapper<string> value in wrapper.Values)
                        sentenceValues.Add(new { id= string.Empty, value = value.HasValue ? value.Value : string.Empty });
                // The list is serialized into a single HTML attribute on this span.
                spanWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListElementsRow1Cell1ReplyIdentifier_returnVariable__.Attributes[ "data-sentencevalues" ] = sentenceValues.SerializeToHtmlAttribute();
            }
            // The span is returned; it has Bold styling, and its text is the reply identifier or
            // null.
            return spanWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListElementsRow1Cell1ReplyIdentifier_returnVariable__;
        } //InitializeWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListElementsRow1Cell1ReplyIdentifierElement

        /// <summary>
        /// Generated View Element - 
        /// Controller: BuyerDossierWorkAreaController
        /// Filename on disk: BuyerDossierWorkAreaViewGenerated.cshtml
        /// </summary>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline InitializeWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListElementsRow1Cell1br0Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeWidgetSearchQueryResultSetModelValueNode envelopesListItem, int rowIdxEnvelopesList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The break sets only the controller, its Id and its parent. The Id ends in "_brkbr0",
            // which keeps it distinct from the second break built for the same cell.
            Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline brWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListElementsRow1Cell1br0_returnVariable__ = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null)
            {
                Controller = this,
                Id = String.Format("trWidgetEnvelopes_{0}_tdCell1_sumEnvelopes_divPadding_tblEnvelopesList_rptEnvelopesList_rpteElements_trRow1_{1}_tdCell1_brkbr0", rowIdxWidgets, rowIdxEnvelopesList),
                ParentElement = parent,
            };
            // The break is returned without children.
            return brWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListElementsRow1Cell1br0_returnVariable__;
        } //InitializeWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListElementsRow1Cell1br0Element
    }
}
