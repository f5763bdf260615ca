/*
 * Builds the view elements for one phase's content region on an opening-phase configuration
 * screen. The region has a content row whose single cell holds a grid of that phase's envelopes,
 * and a button row with its own cell. Each builder takes the parent element, the phase node and
 * the phase index. It sets Controller, an Id derived from that index and ParentElement, then calls
 * the next builder down and attaches what it returns. Grid rows come from a row-creator callback
 * that builds the icon, hidden envelope-id and name elements for each envelope, passing both the
 * envelope index and the phase index.
 */
using System;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using DS=Fenlalio.CommonLibrary.MvcBase.ViewElements;
using Fenlalio.CommonLibrary.MvcBase.Common.Models;
using Fenlalio.CommonLibrary.MvcBase.Common.Models.Generated;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.Collections;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Lists;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using ServicesContracts=Fenlalio.CommonLibrary.Services.Contracts;
using Entities=Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Web.UI.WebControls;
using System.Web.Mvc;
using AlneDex.Mvc.Marketplace.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Helpers;
using Fenlalio.CommonLibrary.MvcBase.Security;
using ProceduresServiceContracts=AlneDex.Services.Marketplace.Tendering.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Extension;
using BodKeyValuePairModel=Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModel;
using BodKeyValuePairModelValueNode=Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModelValueNode;
using Entity=Fenlalio.CommonLibrary.MvcBase.Common.Models.KeyValuePairModel;
using OpeningPhaseConfigModelGenerated=AlneDex.Mvc.Marketplace.Tendering.Models.OpeningPhaseConfigModel;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Class which represents the View Controller for the  Procurement Procedure Documents. 
    /// </summary>
	public abstract partial class ProcedureRequestOpeningPhasesConfigControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureRequestOpeningPhasesConfigModel>
    {
        /// <summary>
        /// Builds the content row of the phase's content region, holding exactly one cell, which in
        /// turn holds the envelope grid.
        /// </summary>
        public virtual MVCViewTableRow InitializePhaseItemRow2Cell1PhaseContentRow3Cell1ContentRegionContentRowElement(MVCViewElement parent, OpeningPhaseConfigModelValueNode item, int rowIdxPhases)
        {
            MVCViewTableRow tblPhaseItem_trRow2_tdCell1_tblPhaseContent_trRow3_tdCell1_tblContentRegion_trContentRow = new MVCViewTableRow();
            tblPhaseItem_trRow2_tdCell1_tblPhaseContent_trRow3_tdCell1_tblContentRegion_trContentRow.Controller = this;
            // The phase index is embedded so the ids of repeated phase templates differ; phase 2
            // gives
            // "tblPhaseItem_2_trRow2_tdCell1_tblPhaseContent_trRow3_tdCell1_tblContentRegion_trContentRow".
            tblPhaseItem_trRow2_tdCell1_tblPhaseContent_trRow3_tdCell1_tblContentRegion_trContentRow.Id = String.Format("tblPhaseItem_{0}_trRow2_tdCell1_tblPhaseContent_trRow3_tdCell1_tblContentRegion_trContentRow", rowIdxPhases);
            tblPhaseItem_trRow2_tdCell1_tblPhaseContent_trRow3_tdCell1_tblContentRegion_trContentRow.ParentElement = parent;
            // The cell collection is created here, before the cell is added to it a few lines
            // below.
            tblPhaseItem_trRow2_tdCell1_tblPhaseContent_trRow3_tdCell1_tblContentRegion_trContentRow.Cells = new MVCViewTableCellCollection();
            // The row itself is passed as the parent, so the cell's ParentElement points back to
            // this row.
            MVCViewTableCell cell1Element = this.InitializePhaseItemRow2Cell1PhaseContentRow3Cell1ContentRegionContentRowCell1Element(tblPhaseItem_trRow2_tdCell1_tblPhaseContent_trRow3_tdCell1_tblContentRegion_trContentRow, item, rowIdxPhases);
            tblPhaseItem_trRow2_tdCell1_tblPhaseContent_trRow3_tdCell1_tblContentRegion_trContentRow.Cells.Add( cell1Element);
            return tblPhaseItem_trRow2_tdCell1_tblPhaseContent_trRow3_tdCell1_tblContentRegion_trContentRow;
        }
        
        /// <summary>
        /// Builds the single cell of the content row and places the envelope grid in it as the only
        /// child element.
        /// </summary>
        public virtual MVCViewTableCell InitializePhaseItemRow2Cell1PhaseContentRow3Cell1ContentRegionContentRowCell1Element(MVCViewElement parent, OpeningPhaseConfigModelValueNode item, int rowIdxPhases)
        {
            MVCViewTableCell tblPhaseItem_trRow2_tdCell1_tblPhaseContent_trRow3_tdCell1_tblContentRegion_trContentRow_tdCell1 = new MVCViewTableCell();
            tblPhaseItem_trRow2_tdCell1_tblPhaseContent_trRow3_tdCell1_tblContentRegion_trContentRow_tdCell1.Controller = this;
            tblPhaseItem_trRow2_tdCell1_tblPhaseContent_trRow3_tdCell1_tblContentRegion_trContentRow_tdCell1.Id = String.Format("tblPhaseItem_{0}_trRow2_tdCell1_tblPhaseContent_trRow3_tdCell1_tblContentRegion_trContentRow_tdCell1", rowIdxPhases);
            tblPhaseItem_trRow2_tdCell1_tblPhaseContent_trRow3_tdCell1_tblContentRegion_trContentRow_tdCell1.ParentElement = parent;
            // ChildElements is assigned a fresh collection before the grid is added to it.
            tblPhaseItem_trRow2_tdCell1_tblPhaseContent_trRow3_tdCell1_tblContentRegion_trContentRow_tdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewGrid grdContentListGenerated = this.InitializeContentListElement(tblPhaseItem_trRow2_tdCell1_tblPhaseContent_trRow3_tdCell1_tblContentRegion_trContentRow_tdCell1, item, rowIdxPhases);
            tblPhaseItem_trRow2_tdCell1_tblPhaseContent_trRow3_tdCell1_tblContentRegion_trContentRow_tdCell1.ChildElements.Add( grdContentListGenerated);
            return tblPhaseItem_trRow2_tdCell1_tblPhaseContent_trRow3_tdCell1_tblContentRegion_trContentRow_tdCell1;
        }
        
        /// <summary>
        /// Builds the grid listing the envelopes of one phase, bound to that phase's
        /// EnvelopesHelperList, with an icon column and an envelope-name column. Title and help
        /// text both use the same empty-string wrapper.
        /// </summary>
        public virtual MVCViewGrid InitializeContentListElement(MVCViewElement parent, OpeningPhaseConfigModelValueNode item, int rowIdxPhases)
        {
            StringValueWrapper resource13056_phasesassessmentconfigurationgrideenvelopescontent = new StringValueWrapper("");
            MVCViewGrid grdContentList = new MVCViewGrid("BusinessLine.Tendering.ProcedureRequestOpeningPhasesConfig.grdContentList@");
            grdContentList.Controller = this;
            // Grid Id is "grdContentList_" plus the phase index, for example "grdContentList_1".
            // The header ids, column header references and node identifier below are all built
            // from this same string.
            grdContentList.Id = String.Format("grdContentList_{0}", rowIdxPhases);
            // ValueNode is a lambda, so the list is read from item.Value whenever the grid asks
            // for it rather than captured now. item.Value must be an OpeningPhaseConfigModel for
            // the cast to succeed.
            grdContentList.ValueNode = () => ((OpeningPhaseConfigModelGenerated)item.Value).EnvelopesHelperList;
            grdContentList.ParentElement = parent;
            grdContentList.HelpText = resource13056_phasesassessmentconfigurationgrideenvelopescontent;
            grdContentList.Title = resource13056_phasesassessmentconfigurationgrideenvelopescontent;
            grdContentList.TableCssClass = "VortalGrid";
            grdContentList.IsSelectable = false;
            // The icon header has no text, cannot be used for ordering and is fixed at 20px to
            // match the 20px width given to each row's icon column.
            MVCViewGridHeaderColumn thIconCol = new MVCViewGridHeaderColumn();
            thIconCol.Id = String.Format("grdContentList_{0}", rowIdxPhases) + "_thIconCol";
            thIconCol.Text = new StringValueWrapper("");
            thIconCol.DisplayOrderBy = false;
            thIconCol.Width = new Unit("20px");
            grdContentList.HeaderColumns.Add(thIconCol);
            // The envelope header shows the literal "Envelope Name" and, like the icon header, is
            // not orderable.
            MVCViewGridHeaderColumn thEnvelopeCol = new MVCViewGridHeaderColumn("BusinessLine.Tendering.ProcedureRequestOpeningPhasesConfig.tdEnvelopeColP2Gen@@");
            thEnvelopeCol.Id = String.Format("grdContentList_{0}", rowIdxPhases) + "_thEnvelopeCol";
            thEnvelopeCol.Text = new StringValueWrapper("Envelope Name");
            thEnvelopeCol.DisplayOrderBy = false;
            grdContentList.HeaderColumns.Add(thEnvelopeCol);
            // The callback receives the envelope index and the envelope node. It also captures
            // item and rowIdxPhases, so every built row knows both its envelope position and its
            // phase.
            MVCViewGridRowCreator<KeyValuePairModelValueNode> grdContentListRowCreator = new MVCViewGridRowCreator<KeyValuePairModelValueNode>
            (
                 (rowIdxContentList, contentListItem) =>
                {
                    MVCViewGridRow envelopesItemRow = new MVCViewGridRow(grdContentList, rowIdxContentList);
                    envelopesItemRow.Controller = this;
                    // A row takes the grid's visibility as it is at the moment the row is created.
                    envelopesItemRow.IsVisible = grdContentList.IsVisible;
                    MVCViewGridColumn envelopesItemRowIconCol = new MVCViewGridColumn(envelopesItemRow);
                    envelopesItemRowIconCol.Id = String.Format("grdContentList_{0}", rowIdxPhases) + "td_thIconCol";
                    // HeaderId repeats the header column's Id exactly; for phase 0 it is
                    // "grdContentList_0_thIconCol". This is what links the cell to its header.
                    envelopesItemRowIconCol.HeaderId = String.Format("grdContentList_{0}", rowIdxPhases) + "_thIconCol";
                    envelopesItemRowIconCol.Width = new Unit("20px");
                    envelopesItemRow.Columns.Add(envelopesItemRowIconCol);
                    // The icon and then the hidden envelope id are added to the same icon column,
                    // so that column carries both elements.
                    MVCViewImage iconColEnvelopeIconElement = this.InitializeContentListIconColEnvelopeIconElement(envelopesItemRowIconCol, contentListItem, rowIdxContentList, item, rowIdxPhases);
                    envelopesItemRowIconCol.Elements.Add( iconColEnvelopeIconElement);
                    MVCViewHidden iconColEnvelopeIdElement = this.InitializeEnvelopeIdElement(envelopesItemRowIconCol, contentListItem, rowIdxContentList, item, rowIdxPhases);
                    envelopesItemRowIconCol.Elements.Add( iconColEnvelopeIdElement);
                    MVCViewGridColumn envelopesItemRowEnvelopeCol = new MVCViewGridColumn(envelopesItemRow);
                    envelopesItemRowEnvelopeCol.Id = String.Format("grdContentList_{0}", rowIdxPhases) + "td_thEnvelopeCol";
                    // Links the name column to the "_thEnvelopeCol" header built above, the same
                    // way the icon column is linked.
                    envelopesItemRowEnvelopeCol.HeaderId = String.Format("grdContentList_{0}", rowIdxPhases) + "_thEnvelopeCol";
                    envelopesItemRow.Columns.Add(envelopesItemRowEnvelopeCol);
                    MVCViewSpan envelopeColNameElement = this.InitializeEnvelopeColNameElement(envelopesItemRowEnvelopeCol, contentListItem, rowIdxContentList, item, rowIdxPhases);
                    envelopesItemRowEnvelopeCol.Elements.Add( envelopeColNameElement);
                    return envelopesItemRow;
                }
            );
            // Unlike ValueNode, the list is read from item.Value at this point and handed to the
            // rows creator together with the row callback.
            grdContentList.RowCreator = new MVCViewGridCollectionValueNodeRowsCreator<KeyValuePairModelValueNode, KeyValuePairModel>(((OpeningPhaseConfigModelGenerated)item.Value).EnvelopesHelperList, grdContentListRowCreator);
            // The list receives a node identifier only when the phase node has a value, the list
            // is non-null and the list is enabled. The identifier's name equals the grid Id, for
            // example "grdContentList_3".
            if (item.HasValue && ((OpeningPhaseConfigModelGenerated)item.Value).EnvelopesHelperList != null && ((OpeningPhaseConfigModelGenerated)item.Value).EnvelopesHelperList.IsEnabled)
            {
                MVCViewElementNodeIdentifier grdContentListNodeIdentifier = new MVCViewElementNodeIdentifier(((OpeningPhaseConfigModelGenerated)item.Value).EnvelopesHelperList);
                grdContentListNodeIdentifier.Name = String.Format("grdContentList_{0}", rowIdxPhases);
                ((OpeningPhaseConfigModelGenerated)item.Value).EnvelopesHelperList.NodeId = grdContentListNodeIdentifier;
            }
            return  grdContentList;
        }
        
        /// <summary>
        /// Builds the envelope icon image for one grid row. The envelope node and phase node are
        /// accepted but not read.
        /// </summary>
        public virtual MVCViewImage InitializeContentListIconColEnvelopeIconElement(MVCViewElement iconColColumn, KeyValuePairModelValueNode contentListItem, int rowIdxContentList, OpeningPhaseConfigModelValueNode item, int rowIdxPhases)
        {
            MVCViewImage iconColEnvelopeIconElement = new MVCViewImage();
            iconColEnvelopeIconElement.Controller = this;
            // Both indexes make the Id unique per envelope; phase 1, envelope 4 gives
            // "grdContentList_1_tdIconCol_imgEnvelopeIcon_4".
            iconColEnvelopeIconElement.Id = String.Format("grdContentList_{0}_tdIconCol_imgEnvelopeIcon_{1}", rowIdxPhases, rowIdxContentList);
            iconColEnvelopeIconElement.ParentElement = iconColColumn;
            // Every envelope shows the same image, whose relative path is passed through
            // GenerateContentUrl.
            iconColEnvelopeIconElement.Source = new StringValueWrapper(GenerateContentUrl("Images\\draft.gif"));
            return iconColEnvelopeIconElement;
        }
        
        /// <summary>
        /// Builds a hidden field carrying the envelope's Id for one grid row.
        /// </summary>
        public virtual MVCViewHidden InitializeEnvelopeIdElement(MVCViewElement iconColColumn, KeyValuePairModelValueNode contentListItem, int rowIdxContentList, OpeningPhaseConfigModelValueNode item, int rowIdxPhases)
        {
            MVCViewHidden iconColEnvelopeIdElement = new MVCViewHidden();
            iconColEnvelopeIdElement.Controller = this;
            iconColEnvelopeIdElement.Id = String.Format("hdnEnvelopeId_{0}_{1}", rowIdxPhases, rowIdxContentList);
            // Name equals Id, such as "hdnEnvelopeId_0_2" for phase 0, envelope 2. The posted
            // field name therefore encodes both the phase and the envelope position.
            iconColEnvelopeIdElement.Name = String.Format("hdnEnvelopeId_{0}_{1}", rowIdxPhases, rowIdxContentList);
            // The Id node is used both as the lazily read ValueNode and as the Value assigned
            // immediately below.
            iconColEnvelopeIdElement.ValueNode = () => contentListItem.Value.Id;
            iconColEnvelopeIdElement.ParentElement = iconColColumn;
            iconColEnvelopeIdElement.Value = contentListItem.Value.Id;
            // Mirrors the grid's guard: only an envelope with a value and a non-null, enabled Id
            // node gets a node identifier. That identifier is named like the hidden field.
            if (contentListItem.HasValue && contentListItem.Value.Id != null && contentListItem.Value.Id.IsEnabled)
            {
                MVCViewElementNodeIdentifier iconColEnvelopeIdNodeIdentifier = new MVCViewElementNodeIdentifier(contentListItem.Value.Id);
                iconColEnvelopeIdNodeIdentifier.Name = String.Format("hdnEnvelopeId_{0}_{1}", rowIdxPhases, rowIdxContentList);
                contentListItem.Value.Id.NodeId = iconColEnvelopeIdNodeIdentifier;
            }
            return iconColEnvelopeIdElement;
        }
        
        /// <summary>
        /// Builds the span showing an envelope's translated title. The title is produced by
        /// TranslateEnvelopeTitle from the Value of the envelope's key-value pair.
        /// </summary>
        public virtual MVCViewSpan InitializeEnvelopeColNameElement(MVCViewElement envelopeColColumn, KeyValuePairModelValueNode contentListItem, int rowIdxContentList, OpeningPhaseConfigModelValueNode item, int rowIdxPhases)
        {
            // The format string is just "{0}", so the help text and title are the translated title
            // unchanged.
            StringFormatValueWrapper resource13058_grdenvelopecontenttranslate = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("{0}"), Values = new CustomList<IValueWrapper<String>>(new IValueWrapper<String>[]{TranslateEnvelopeTitle(((KeyValuePairModelGenerated)(contentListItem.Value)).Value)}) };
            MVCViewSpan envelopeColNameElement = new MVCViewSpan("BusinessLine.Tendering.ProcedureRequestOpeningPhasesConfig.spnEnvelopeColName@@");
            envelopeColNameElement.Controller = this;
            envelopeColNameElement.Id = String.Format("spnEnvelopeColName_{0}_{1}", rowIdxPhases, rowIdxContentList);
            envelopeColNameElement.ParentElement = envelopeColColumn;
            envelopeColNameElement.HelpText = resource13058_grdenvelopecontenttranslate;
            envelopeColNameElement.Title = resource13058_grdenvelopecontenttranslate;
            // Text gets its own wrapper with the same content instead of reusing the help-text
            // wrapper, which calls TranslateEnvelopeTitle again.
            envelopeColNameElement.Text = new StringFormatValueWrapper() { FormatString = new StringValueWrapper("{0}"), Values = new CustomList<IValueWrapper<String>>(new IValueWrapper<String>[]{TranslateEnvelopeTitle(((KeyValuePairModelGenerated)(contentListItem.Value)).Value)}) };
            // Text was assigned a StringFormatValueWrapper just above, so this branch is always
            // taken.
            if ( envelopeColNameElement.Text is StringFormatValueWrapper)
            {
                // Builds a one-entry list with an empty key and the translated title as value, or
                // an empty string when the translation has no value. TranslateEnvelopeTitle is
                // evaluated up to two more times here.
                List<object> attributeList = new List<object>() { new  { key = string.Empty, value = TranslateEnvelopeTitle(((KeyValuePairModelGenerated)(contentListItem.Value)).Value).HasValue ? TranslateEnvelopeTitle(((KeyValuePairModelGenerated)(contentListItem.Value)).Value).Value.ToString() : string.Empty } };
                // The serialized list is exposed in the span's data-sentencevalues HTML attribute.
                envelopeColNameElement.Attributes["data-sentencevalues"] = attributeList.SerializeToHtmlAttribute();
            }
            return envelopeColNameElement;
        }
        
        /// <summary>
        /// Builds the button row of the phase's content region with the same pattern as the content
        /// row. Its ids end in "trButtonRow" instead of "trContentRow".
        /// </summary>
        public virtual MVCViewTableRow InitializePhaseItemRow2Cell1PhaseContentRow3Cell1ContentRegionButtonRowElement(MVCViewElement parent, OpeningPhaseConfigModelValueNode item, int rowIdxPhases)
        {
            MVCViewTableRow tblPhaseItem_trRow2_tdCell1_tblPhaseContent_trRow3_tdCell1_tblContentRegion_trButtonRow = new MVCViewTableRow();
            tblPhaseItem_trRow2_tdCell1_tblPhaseContent_trRow3_tdCell1_tblContentRegion_trButtonRow.Controller = this;
            tblPhaseItem_trRow2_tdCell1_tblPhaseContent_trRow3_tdCell1_tblContentRegion_trButtonRow.Id = String.Format("tblPhaseItem_{0}_trRow2_tdCell1_tblPhaseContent_trRow3_tdCell1_tblContentRegion_trButtonRow", rowIdxPhases);
            tblPhaseItem_trRow2_tdCell1_tblPhaseContent_trRow3_tdCell1_tblContentRegion_trButtonRow.ParentElement = parent;
            // As in the content row, the cell collection exists before its one cell is added.
            tblPhaseItem_trRow2_tdCell1_tblPhaseContent_trRow3_tdCell1_tblContentRegion_trButtonRow.Cells = new MVCViewTableCellCollection();
            // The button row's single cell is produced by its own cell builder, with this row as
            // the parent.
            MVCViewTableCell cell1Element = this.InitializePhaseItemRow2Cell1PhaseContentRow3Cell1ContentRegionButtonRowCell1Element(tblPhaseItem_trRow2_tdCell1_tblPhaseContent_trRow3_tdCell1_tblContentRegion_trButtonRow, item, rowIdxPhases);
            tblPhaseItem_trRow2_tdCell1_tblPhaseContent_trRow3_tdCell1_tblContentRegion_trButtonRow.Cells.Add( cell1Element);
            return tblPhaseItem_trRow2_tdCell1_tblPhaseContent_trRow3_tdCell1_tblContentRegion_trButtonRow;
        }
        
    }
}
