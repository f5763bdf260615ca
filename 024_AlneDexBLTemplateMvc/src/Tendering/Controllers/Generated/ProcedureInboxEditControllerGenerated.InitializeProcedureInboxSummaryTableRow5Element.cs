/*
 * Builds part of the procedure inbox edit page's view element tree. It creates a summary-table row
 * whose only cell holds a procurement profile label, and a received-offers div holding a repeater
 * that produces one wrapper per opening phase. Elements that appear once are created lazily into
 * fields behind null checks and registered by name through AddViewElementInstance. Each parent
 * initializer calls its child's initializer before adding the child field, so calling the top one
 * builds the whole subtree. Per-phase elements are never cached: they are built fresh from the
 * parent, the phase item and the row index, and the index is formatted into every Id so rows stay
 * distinct.
 */
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.Services.Marketplace.Contracts;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class ProcedureInboxEditControllerGenerated : ProcedureDocumentControllerBase<ProcedureInboxEditModel>
    {
        /// <summary>
        /// Create or get tblProcedureInboxSummaryTable_trRow5View
        /// </summary>
        public virtual void InitializeProcedureInboxSummaryTableRow5Element()
        {
            // The null check makes repeated calls do nothing, so the row is built and registered
            // at most once per controller instance.
            if (_tblProcedureInboxSummaryTableTrRow5 == null)
            {
                // _tblProcedureInboxSummaryTable is read at this moment, so if the table has not
                // been created yet the row keeps a null parent.
                _tblProcedureInboxSummaryTableTrRow5 = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "tblProcedureInboxSummaryTable_trRow5",
                    ParentElement = _tblProcedureInboxSummaryTable
                };
                _tblProcedureInboxSummaryTableTrRow5.Cells = new MVCViewTableCellCollection();
                // The row field is already assigned above, which matters because the cell's
                // initializer reads it as its ParentElement; the cell must also exist before the
                // next line adds the field, or a null would be added.
                InitializeProcedureInboxSummaryTableRow5Cell1ProcurementProfileElement();
                _tblProcedureInboxSummaryTableTrRow5.Cells.Add(this._tblProcedureInboxSummaryTableTrRow5TdCell1ProcurementProfile);

                // The registration name drops the "tbl" prefix and the underscores of the Id, so
                // lookups by name must use this form rather than the Id.
                AddViewElementInstance(@"ProcedureInboxSummaryTableRow5", _tblProcedureInboxSummaryTableTrRow5);
            }
        }


        /// <summary>
        /// Create or get tblProcedureInboxSummaryTable_trRow5_tdCell1ProcurementProfileView
        /// </summary>
        public virtual void InitializeProcedureInboxSummaryTableRow5Cell1ProcurementProfileElement()
        {
            if (_tblProcedureInboxSummaryTableTrRow5TdCell1ProcurementProfile == null)
            {
                // The cell spans two columns, so this row fills the width of a two-column summary
                // table with a single cell.
                _tblProcedureInboxSummaryTableTrRow5TdCell1ProcurementProfile = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "tblProcedureInboxSummaryTable_trRow5_tdCell1ProcurementProfile",
                    ParentElement = _tblProcedureInboxSummaryTableTrRow5,
                    ColumnSpan = new IntValueWrapper(2)
                };
                _tblProcedureInboxSummaryTableTrRow5TdCell1ProcurementProfile.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // The cell field is already set, so the label created here gets this cell as its
                // parent.
                InitializeProcurementProfileElement();
                _tblProcedureInboxSummaryTableTrRow5TdCell1ProcurementProfile.ChildElements.Add(this._lblProcurementProfile);

                _tblProcedureInboxSummaryTableTrRow5TdCell1ProcurementProfile.ColumnSpan = new IntValueWrapper(2);

                // Registered under its own name, separate from the row, so the cell can be looked
                // up on its own.
                AddViewElementInstance(@"ProcedureInboxSummaryTableRow5Cell1ProcurementProfile", _tblProcedureInboxSummaryTableTrRow5TdCell1ProcurementProfile);
            }
        }


        /// <summary>
        /// Create or get lblProcurementProfileView
        /// </summary>
        public virtual void InitializeProcurementProfileElement()
        {
            if (_lblProcurementProfile == null)
            {
                _lblProcurementProfile = new MVCViewLabel(null)
                {
                    Controller = this,
                    Id = "lblProcurementProfile",
                    ParentElement = _tblProcedureInboxSummaryTableTrRow5TdCell1ProcurementProfile
                };
                // The label gets the model's wrapper only when it has a value; otherwise Text is
                // null, the type check below fails and no sentence values are written.
                _lblProcurementProfile.Text = Model.ProcurementProfileName.HasValue ? Model.ProcurementProfileName : null;


                // Set the Translation sentence values
                if (_lblProcurementProfile.Text is StringFormatValueWrapper)
                {

                    // One entry is built per format value, each with an empty category; for two
                    // values where the second has none, the list becomes [{category:"",
                    // value:first}, {category:"", value:""}].
                    List<object> sentenceValues = new List<object>();

                    // The type was checked just above, so this cast cannot yield null here.
                    StringFormatValueWrapper svw = (_lblProcurementProfile.Text as StringFormatValueWrapper);

                    // Build values to pass to translation service
                    foreach (var formatValue in svw.Values)
                        sentenceValues.Add(new { category = string.Empty, value = formatValue.HasValue ? formatValue.Value : string.Empty });

                    // Build up the data-sentencevalues and hold this in a data attribute
                    _lblProcurementProfile.Attributes[@"data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
                }

                // Registered after the translation attribute is set, so the stored instance
                // already carries data-sentencevalues when that branch ran.
                AddViewElementInstance(@"ProcurementProfile", _lblProcurementProfile);
            }
        }


        /// <summary>
        /// Create or get divReceivedOffersViewView
        /// </summary>
        public virtual void InitializeReceivedOffersViewElement()
        {
            if (_divReceivedOffersView == null)
            {
                // No ParentElement is set, so this div is a root of its own subtree and is shown
                // as a block.
                _divReceivedOffersView = new MVCViewDiv(null)
                {
                    Controller = this,
                    Id = "divReceivedOffersView",
                    CssClass = "ReceivedOffersView",
                    Display = MVCViewElementDisplay.Block
                };
                _divReceivedOffersView.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                InitializeReceivedOffersViewAllEnvelopesLeftAreaElement();
                _divReceivedOffersView.ChildElements.Add(this._divReceivedOffersViewRptAllEnvelopesLeftArea);

                // Unlike the summary-row elements, this div is also put in ViewData under its Id,
                // so a view can reach it without going through the registered instances.
                ViewData["divReceivedOffersView"] = _divReceivedOffersView;

                AddViewElementInstance(@"ReceivedOffersView", _divReceivedOffersView);
            }
        }


        /// <summary>
        /// Create or get divReceivedOffersView_rptAllEnvelopesLeftAreaView
        /// </summary>
        public virtual void InitializeReceivedOffersViewAllEnvelopesLeftAreaElement()
        {
            if (_divReceivedOffersViewRptAllEnvelopesLeftArea == null)
            {
                // ValueNode is a lambda, so Model.OpeningPhases is read each time it is invoked,
                // not when the repeater is created.
                _divReceivedOffersViewRptAllEnvelopesLeftArea = new MVCViewRepeater(null)
                {
                    Controller = this,
                    Id = "divReceivedOffersView_rptAllEnvelopesLeftArea",
                    ValueNode = () => Model.OpeningPhases,
                    ParentElement = _divReceivedOffersView
                };
                // Called once per phase with its zero-based row index; it builds a repeater
                // element holding a single item, and the phase wrapper div goes inside that item.
                MVCViewRepeaterElementCreator<OpeningPhaseModelValueNode> elements = (int rowIdxAllEnvelopesLeftArea, OpeningPhaseModelValueNode item) =>
                {
                    var element = new MVCViewRepeaterElement(_divReceivedOffersViewRptAllEnvelopesLeftArea, rowIdxAllEnvelopesLeftArea, null)
                    {
                        Controller = this
                    };

                    // The item is parented to the repeater element and added to it, so the wrapper
                    // created next is two levels below the repeater.
                    var repeaterElementItem = new MVCViewRepeaterElementItem(element, null)
                    {
                        ParentElement = element
                    };
                    element.Items.Add(repeaterElementItem);

                    // The wrapper is built fresh on every call with the item as parent; the row
                    // index keeps its Id unique across phases.
                    MVCViewDiv phase_ReceivedOffersWrapper_0 = this.InitializeReceivedOffersViewAllEnvelopesLeftAreaPhaseItemReceivedOffersWrapperElement(repeaterElementItem, item, rowIdxAllEnvelopesLeftArea);
                    repeaterElementItem.Elements.Add(phase_ReceivedOffersWrapper_0);

                    return element;
                };
                // Unlike ValueNode, Model.OpeningPhases is passed here as a value, so the creator
                // keeps the node that exists at this moment.
                _divReceivedOffersViewRptAllEnvelopesLeftArea.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<OpeningPhaseModelValueNode, OpeningPhaseModel>(Model.OpeningPhases, elements);

                // The null check prevents a dereference when there are no opening phases, and the
                // node is only tagged when it is enabled.
                if (!object.ReferenceEquals(Model.OpeningPhases, null) && Model.OpeningPhases.IsEnabled)
                {
                    // The identifier is named after the repeater's Id and stored on the model
                    // node, linking that node to this repeater.
                    var rptSourceIdf = new MVCViewElementNodeIdentifier(Model.OpeningPhases);
                    rptSourceIdf.Name = "divReceivedOffersView_rptAllEnvelopesLeftArea";
                    Model.OpeningPhases.NodeId = rptSourceIdf;
                }

                // Registration happens after the creator and node id are set, so the stored
                // repeater is fully configured.
                AddViewElementInstance(@"ReceivedOffersViewAllEnvelopesLeftArea", _divReceivedOffersViewRptAllEnvelopesLeftArea);
            }
        }


        /// <summary>
        /// Builds the wrapper for one phase; for row index 3 its Id ends in
        /// "_divReceivedOffersWrapper_3". Its ClientId is recorded in the "Phase" filter against
        /// the phase's Id, so the wrapper can be picked out per phase.
        /// </summary>
        public virtual MVCViewDiv InitializeReceivedOffersViewAllEnvelopesLeftAreaPhaseItemReceivedOffersWrapperElement(MVCViewElement parent, OpeningPhaseModelValueNode item, int rowIdxAllEnvelopesLeftArea)
        {
            MVCViewDiv phase_ReceivedOffersWrapper_0 = new MVCViewDiv(null)
            {
                Controller = this,
                Id = string.Format("divReceivedOffersView_rptAllEnvelopesLeftArea_rptePhaseItem_divReceivedOffersWrapper_{0}", rowIdxAllEnvelopesLeftArea),
                ParentElement = parent
            };

            // Filter for the relevant elements of a phase
            AddElementToFilter(new StringValueWrapper("Phase"), item.Value.Id, phase_ReceivedOffersWrapper_0.ClientId);

            // Four children are added in this order: the offers table, a warning span, a
            // no-envelopes span and an envelope repeater, each built with the same item and row
            // index.
            phase_ReceivedOffersWrapper_0.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewTable _ReceivedOffersTable = this.InitializeReceivedOffersTableElement(phase_ReceivedOffersWrapper_0, item, rowIdxAllEnvelopesLeftArea);
            phase_ReceivedOffersWrapper_0.ChildElements.Add(_ReceivedOffersTable);
            MVCViewSpan receivedOffersWarning = this.InitializeReceivedOffersWarningElement(phase_ReceivedOffersWrapper_0, item, rowIdxAllEnvelopesLeftArea);
            phase_ReceivedOffersWrapper_0.ChildElements.Add(receivedOffersWarning);
            MVCViewSpan receivedOffersNoEnvelopes = this.InitializeReceivedOffersNoEnvelopesElement(phase_ReceivedOffersWrapper_0, item, rowIdxAllEnvelopesLeftArea);
            phase_ReceivedOffersWrapper_0.ChildElements.Add(receivedOffersNoEnvelopes);
            MVCViewRepeater envelopesLeftArea_rptePhaseItemClosingEventEnvelopeStatus_3 = this.InitializeEnvelopesLeftAreaElement(phase_ReceivedOffersWrapper_0, item, rowIdxAllEnvelopesLeftArea);
            phase_ReceivedOffersWrapper_0.ChildElements.Add(envelopesLeftArea_rptePhaseItemClosingEventEnvelopeStatus_3);
            return phase_ReceivedOffersWrapper_0;
        }


        /// <summary>
        /// Create or get tblReceivedOffersTable_{0}View
        /// </summary>
        public virtual MVCViewTable InitializeReceivedOffersTableElement(MVCViewElement parent, OpeningPhaseModelValueNode item, int rowIdxAllEnvelopesLeftArea)
        {
            // Each phase gets its own table, with an Id such as "tblReceivedOffersTable_0" for the
            // first row; it holds a single row.
            MVCViewTable _ReceivedOffersTable = new MVCViewTable(null)
            {
                Controller = this,
                Id = string.Format("tblReceivedOffersTable_{0}", rowIdxAllEnvelopesLeftArea),
                CssClass = "GrayGradientWidget",
                ParentElement = parent
            };
            _ReceivedOffersTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewTableRow receivedOffers_Table_tblReceivedOffersTable_trRow1 = this.InitializeReceivedOffersTableRow1Element(_ReceivedOffersTable, item, rowIdxAllEnvelopesLeftArea);
            _ReceivedOffersTable.ChildElements.Add(receivedOffers_Table_tblReceivedOffersTable_trRow1);
            return _ReceivedOffersTable;
        }


        /// <summary>
        /// Create or get trRow1View
        /// </summary>
        public virtual MVCViewTableRow InitializeReceivedOffersTableRow1Element(MVCViewElement parent, OpeningPhaseModelValueNode item, int rowIdxAllEnvelopesLeftArea)
        {
            // The row Id extends the table Id, so for index 2 it is
            // "tblReceivedOffersTable_2_trRow1", matching its parent's numbering.
            MVCViewTableRow receivedOffers_Table_tblReceivedOffersTable_trRow1 = new MVCViewTableRow(null)
            {
                Controller = this,
                Id = string.Format("tblReceivedOffersTable_{0}_trRow1", rowIdxAllEnvelopesLeftArea),
                ParentElement = parent
            };
            receivedOffers_Table_tblReceivedOffersTable_trRow1.Cells = new MVCViewTableCellCollection();
            // The image cell is added before the title cell, giving the row exactly two cells in
            // that order.
            MVCViewTableCell tr_r1_cell1Image = this.InitializeReceivedOffersTableRow1Cell1ImageElement(receivedOffers_Table_tblReceivedOffersTable_trRow1, item, rowIdxAllEnvelopesLeftArea);
            receivedOffers_Table_tblReceivedOffersTable_trRow1.Cells.Add(tr_r1_cell1Image);
            MVCViewTableCell tr_r1_cell1Title = this.InitializeReceivedOffersTableRow1Cell1TitleElement(receivedOffers_Table_tblReceivedOffersTable_trRow1, item, rowIdxAllEnvelopesLeftArea);
            receivedOffers_Table_tblReceivedOffersTable_trRow1.Cells.Add(tr_r1_cell1Title);
            return receivedOffers_Table_tblReceivedOffersTable_trRow1;
        }


        /// <summary>
        /// Create or get tblReceivedOffersTable_{0}_trRow1_tdCell1ImageView
        /// </summary>
        public virtual MVCViewTableCell InitializeReceivedOffersTableRow1Cell1ImageElement(MVCViewElement parent, OpeningPhaseModelValueNode item, int rowIdxAllEnvelopesLeftArea)
        {
            // The cell Id carries the same row index as its table, so cells from different phases
            // do not collide.
            MVCViewTableCell tr_r1_cell1Image = new MVCViewTableCell(null)
            {
                Controller = this,
                Id = string.Format("tblReceivedOffersTable_{0}_trRow1_tdCell1Image", rowIdxAllEnvelopesLeftArea),
                ParentElement = parent
            };
            tr_r1_cell1Image.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewImage _ReceivedOffersImage = this.InitializeReceivedOffersImageElement(tr_r1_cell1Image, item, rowIdxAllEnvelopesLeftArea);
            tr_r1_cell1Image.ChildElements.Add(_ReceivedOffersImage);
            return tr_r1_cell1Image;
        }


        /// <summary>
        /// Create or get imgReceivedOffersImage_{0}View
        /// </summary>
        public virtual MVCViewImage InitializeReceivedOffersImageElement(MVCViewElement parent, OpeningPhaseModelValueNode item, int rowIdxAllEnvelopesLeftArea)
        {
            // Only the Id changes per phase; the CSS class and the icon are the same for every
            // row.
            var _ReceivedOffersImage = new MVCViewImage(null)
            {
                Controller = this,
                Id = string.Format("imgReceivedOffersImage_{0}", rowIdxAllEnvelopesLeftArea),
                CssClass = "AlignMiddle",
                ParentElement = parent
            };
            // The relative icon path goes through GenerateContentUrl, so the source is resolved by
            // that method rather than used as written.
            _ReceivedOffersImage.Source = new StringValueWrapper(GenerateContentUrl(@"images/icons/application-detail.png"));
            return _ReceivedOffersImage;
        }
    }
}
