/*
 * Builds the collapsible "Show Details" part of one reply row in the bid assessment view, as a
 * tree of view elements. The cell method creates a six-column table cell and hangs a summary
 * widget inside it. The widget holds a repeater over the reply's Envelopes, and each of its
 * elements holds a second repeater over that envelope's InboxEnvelopes. Each inbox envelope
 * becomes a table with a documents row and a lots row. The row indices of the outer levels are
 * passed down every call, so each element Id and node name stays unique across replies and
 * envelopes.
 */
using Fenlalio.CommonLibrary.MvcLib.Collections;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Actions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.Resources;
using Fenlalio.CommonLibrary.MvcLib.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.Buttons;
using Fenlalio.CommonLibrary.MvcLib.Validation;
using Fenlalio.CommonLibrary.MvcLib.Actions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;

using Fenlalio.CommonLibrary.Configuration;
using AlneDex.Mvc.Marketplace.Tendering.Models;
using AlneDex.Mvc.Marketplace.Tendering.Models.Generated;
using AlneDex.Mvc.Marketplace.Tendering.Controllers;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Represents the base class for <see cref="AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureAssessmentEditModel" /> document type.
    /// All controllers, used in models handling this document type should inherit from this class.
    /// </summary>
    public abstract partial class ProcedureAssessmentEditControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.ProcedureDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ProcedureAssessmentEditModel>
    {
        /// <see>ProcedureDocumentController.InitializeSinglePhaseViewTableSinglePhaseSinglePhaseRegionBidsContentrow2cell1DivAllEnvelopesAllReplysReplysReplyTableRowEnvelopeDetailsCellDetailsElement</see>    
        public virtual MVCViewTableCell InitializeSinglePhaseViewTableSinglePhaseSinglePhaseRegionBidsContentrow2cell1DivAllEnvelopesAllReplysReplysReplyTableRowEnvelopeDetailsCellDetailsElement(MVCViewElement parent, ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
        {
            // The cell is built once per reply row, and rowIdxAllReplys goes into its Id so each
            // reply's cell gets its own Id. For example, reply 3 yields an Id ending in
            // "_tblReplyTable_3_trRowEnvelopeDetails_tdCellDetails".
            MVCViewTableCell tdCellDetails = new MVCViewTableCell(null);
            tdCellDetails.Controller = this;
            tdCellDetails.Id = $@"divSinglePhaseView_divTableSinglePhase_sumSinglePhaseRegion_tblBidsContent_trrow2_tdcell1_divDivAllEnvelopes_rptAllReplys_rpteReplys_tblReplyTable_{rowIdxAllReplys}_trRowEnvelopeDetails_tdCellDetails";
            // The parent is set and the child collection is created before the summary widget is
            // built, because the widget receives this cell as its own parent and is added to that
            // collection.
            tdCellDetails.ParentElement = parent;
            // A span of six lets the single cell stretch across the whole row of the reply table.
            tdCellDetails.ColumnSpan = new IntValueWrapper(6);
            tdCellDetails.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewSummaryWidget sumSummaryEnvelopeDetails = InitializeSummaryEnvelopeDetailsElement(tdCellDetails, item, rowIdxAllReplys);
            tdCellDetails.ChildElements.Add(sumSummaryEnvelopeDetails);
            tdCellDetails.ColumnSpan = new IntValueWrapper(6);
            return tdCellDetails;
        }
        /// <see>ProcedureDocumentController.InitializeSummaryEnvelopeDetailsElement</see>    
        public virtual MVCViewSummaryWidget InitializeSummaryEnvelopeDetailsElement(MVCViewElement parent, ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
        {
            // The same wrapper instance is assigned to both HelpText and Title, so both show the
            // same "Show Details" text. WidgetTitle gets its own wrapper with identical text.
            StringValueWrapper titleWrapper = new StringValueWrapper("Show Details");
            // The constructor takes a fixed key string that is the same for every reply. Per-reply
            // uniqueness comes only from the Id below.
            MVCViewSummaryWidget sumSummaryEnvelopeDetails = new MVCViewSummaryWidget(@"BusinessLine.Tendering.ProcedureAssessmentEdit.sumSummaryEnvelopeDetails@");
            sumSummaryEnvelopeDetails.Controller = this;
            // Only rowIdxAllReplys goes into this Id, so the widget for reply 2 is
            // "sumSummaryEnvelopeDetails_2". The nested repeater Ids are built from this same
            // prefix.
            sumSummaryEnvelopeDetails.Id = $@"sumSummaryEnvelopeDetails_{rowIdxAllReplys}";
            sumSummaryEnvelopeDetails.ParentElement = parent;
            sumSummaryEnvelopeDetails.HelpText = titleWrapper;
            sumSummaryEnvelopeDetails.Title = titleWrapper;
            sumSummaryEnvelopeDetails.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            sumSummaryEnvelopeDetails.WidgetTitle = new StringValueWrapper("Show Details");
            sumSummaryEnvelopeDetails.UseElevator = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
            sumSummaryEnvelopeDetails.ShowTitle = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
            // The widget starts collapsed, and OpenContentPosition.Left is set for when the user
            // opens it.
            sumSummaryEnvelopeDetails.ContentStartsClosed = new BooleanValueWrapper(true);
            sumSummaryEnvelopeDetails.OpenContentPosition = SummaryWidgetOpenContentPosition.Left;
            // The envelope repeater is built last, after the widget is fully configured, and is
            // the widget's only child.
            MVCViewRepeater sumSummaryEnvelopeDetailsRptAllEnvelopes = InitializeSummaryEnvelopeDetailsAllEnvelopesElement(sumSummaryEnvelopeDetails, item, rowIdxAllReplys);
            sumSummaryEnvelopeDetails.ChildElements.Add(sumSummaryEnvelopeDetailsRptAllEnvelopes);
            return sumSummaryEnvelopeDetails;
        }
        /// <see>ProcedureDocumentController.InitializeSummaryEnvelopeDetailsAllEnvelopesElement</see>    
        public virtual MVCViewRepeater InitializeSummaryEnvelopeDetailsAllEnvelopesElement(MVCViewElement parent, ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
        {
            MVCViewRepeater sumSummaryEnvelopeDetailsRptAllEnvelopes = new MVCViewRepeater(null);
            sumSummaryEnvelopeDetailsRptAllEnvelopes.Controller = this;
            sumSummaryEnvelopeDetailsRptAllEnvelopes.Id = $@"sumSummaryEnvelopeDetails_{rowIdxAllReplys}_rptAllEnvelopes";
            // This delegate reads item.Value again each time it is invoked, so it reflects the
            // reply's current Envelopes rather than a copy taken when the view was built.
            sumSummaryEnvelopeDetailsRptAllEnvelopes.ValueNode = () =>
            {
                return (item.Value as ReplyAnalysisBidAssessmentHelperModelGenerated).Envelopes;
            };
            sumSummaryEnvelopeDetailsRptAllEnvelopes.ParentElement = parent;
            // Called once per envelope with its index and value node. It wraps each envelope in a
            // repeater element holding exactly one item, and that item holds the nested
            // inbox-envelope repeater. The outer indices are passed on so the inner Ids can
            // include them.
            var dataBindingHandlerWrapper = new MVCViewRepeaterElementCreator<AssessmentInboxEnvelopeHelperModelValueNode>((rowIdxAllEnvelopes, allEnvelopesItem) =>
            {
                var rptAllEnvelopesItem = new MVCViewRepeaterElement(sumSummaryEnvelopeDetailsRptAllEnvelopes, rowIdxAllEnvelopes, null);
                rptAllEnvelopesItem.Controller = this;
                var sumSummaryEnvelopeDetailsRptAllEnvelopesItem = rptAllEnvelopesItem;
                var sumSummaryEnvelopeDetailsRptAllEnvelopesItemItem = new MVCViewRepeaterElementItem(sumSummaryEnvelopeDetailsRptAllEnvelopesItem, null);
                sumSummaryEnvelopeDetailsRptAllEnvelopesItemItem.ParentElement = sumSummaryEnvelopeDetailsRptAllEnvelopesItem;
                sumSummaryEnvelopeDetailsRptAllEnvelopesItem.Items.Add(sumSummaryEnvelopeDetailsRptAllEnvelopesItemItem);
                // The current envelope index goes in beside the reply's item and index. Later
                // levels need all of them to build their Ids.
                MVCViewRepeater rptEnvelopesElement = InitializeEnvelopesElement(sumSummaryEnvelopeDetailsRptAllEnvelopesItemItem, allEnvelopesItem, rowIdxAllEnvelopes, item, rowIdxAllReplys);
                sumSummaryEnvelopeDetailsRptAllEnvelopesItemItem.Elements.Add(rptEnvelopesElement);
                return sumSummaryEnvelopeDetailsRptAllEnvelopesItem;
            });
            // Unlike the ValueNode delegate, this line reads Envelopes right away while the
            // repeater is being built. It hands that collection to the creator, which turns each
            // node into an element through the handler above.
            sumSummaryEnvelopeDetailsRptAllEnvelopes.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<AssessmentInboxEnvelopeHelperModelValueNode, AssessmentInboxEnvelopeHelperModel>((item.Value as ReplyAnalysisBidAssessmentHelperModelGenerated).Envelopes, dataBindingHandlerWrapper);
            // The node identifier is attached only when the reply has a value, its Envelopes
            // collection is non-null, and that collection is enabled. Otherwise Envelopes keeps
            // whatever NodeId it already had.
            if (item.HasValue && !object.ReferenceEquals((item.Value as ReplyAnalysisBidAssessmentHelperModelGenerated).Envelopes, null) && (item.Value as ReplyAnalysisBidAssessmentHelperModelGenerated).Envelopes.IsEnabled)
            {
                var sumSummaryEnvelopeDetailsRptAllEnvelopesNodeId = new MVCViewElementNodeIdentifier((item.Value as ReplyAnalysisBidAssessmentHelperModelGenerated).Envelopes);
                // The node name is set equal to the repeater's Id, such as
                // "sumSummaryEnvelopeDetails_2_rptAllEnvelopes" for reply 2. This ties the model
                // collection to its view element by the same name.
                sumSummaryEnvelopeDetailsRptAllEnvelopesNodeId.Name = $@"sumSummaryEnvelopeDetails_{rowIdxAllReplys}_rptAllEnvelopes";
                (item.Value as ReplyAnalysisBidAssessmentHelperModelGenerated).Envelopes.NodeId = sumSummaryEnvelopeDetailsRptAllEnvelopesNodeId;
            }
            return sumSummaryEnvelopeDetailsRptAllEnvelopes;
        }
        /// <see>ProcedureDocumentController.InitializeEnvelopesElement</see>    
        public virtual MVCViewRepeater InitializeEnvelopesElement(MVCViewElement parent, AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes, ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
        {
            // This inner repeater is built once per envelope. The reply and envelope indices make
            // its Id unique, for example "rptEnvelopes_2_1" for envelope 1 of reply 2.
            MVCViewRepeater rptEnvelopes = new MVCViewRepeater(null);
            rptEnvelopes.Controller = this;
            rptEnvelopes.Id = $@"rptEnvelopes_{rowIdxAllReplys}_{rowIdxAllEnvelopes}";
            // Like the outer repeater, this delegate reads InboxEnvelopes again on each call, from
            // the envelope node captured here.
            rptEnvelopes.ValueNode = () =>
            {
                return (allEnvelopesItem.Value as AssessmentInboxEnvelopeHelperModelGenerated).InboxEnvelopes;
            };
            rptEnvelopes.ParentElement = parent;
            // Called once per inbox envelope. Each one gets a repeater element with a single item
            // holding its envelope table, and all three indices are passed down to the table.
            var dataBindingHandlerWrapper = new MVCViewRepeaterElementCreator<InboxEnvelopeModelValueNode>((rowIdxEnvelopes, envelopesItem) =>
            {
                var rptEnvelopesItem = new MVCViewRepeaterElement(rptEnvelopes, rowIdxEnvelopes, null);
                rptEnvelopesItem.Controller = this;
                var rptEnvelopesItemItem = new MVCViewRepeaterElementItem(rptEnvelopesItem, null);
                rptEnvelopesItemItem.ParentElement = rptEnvelopesItem;
                rptEnvelopesItem.Items.Add(rptEnvelopesItemItem);
                MVCViewTable rpteInboxEnvelopesItemEnvelopeTableLineElement = InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineElement(rptEnvelopesItemItem, envelopesItem, rowIdxEnvelopes, allEnvelopesItem, rowIdxAllEnvelopes, item, rowIdxAllReplys);
                rptEnvelopesItemItem.Elements.Add(rpteInboxEnvelopesItemEnvelopeTableLineElement);
                return rptEnvelopesItem;
            });
            // The creator gets InboxEnvelopes as read now, while the repeater is being built, so
            // its elements come from that collection.
            rptEnvelopes.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<InboxEnvelopeModelValueNode, InboxEnvelopeModel>((allEnvelopesItem.Value as AssessmentInboxEnvelopeHelperModelGenerated).InboxEnvelopes, dataBindingHandlerWrapper);
            // This is the same guard as for the outer repeater: a value, a non-null collection and
            // an enabled flag are all needed before a node identifier is attached.
            if (allEnvelopesItem.HasValue && !object.ReferenceEquals((allEnvelopesItem.Value as AssessmentInboxEnvelopeHelperModelGenerated).InboxEnvelopes, null) && (allEnvelopesItem.Value as AssessmentInboxEnvelopeHelperModelGenerated).InboxEnvelopes.IsEnabled)
            {
                var rptEnvelopesNodeId = new MVCViewElementNodeIdentifier((allEnvelopesItem.Value as AssessmentInboxEnvelopeHelperModelGenerated).InboxEnvelopes);
                // The name matches rptEnvelopes.Id, so the same reply and envelope indices
                // identify both the view element and the model collection.
                rptEnvelopesNodeId.Name = $@"rptEnvelopes_{rowIdxAllReplys}_{rowIdxAllEnvelopes}";
                (allEnvelopesItem.Value as AssessmentInboxEnvelopeHelperModelGenerated).InboxEnvelopes.NodeId = rptEnvelopesNodeId;
            }
            return rptEnvelopes;
        }
        /// <see>ProcedureDocumentController.InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineElement</see>    
        public virtual MVCViewTable InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineElement(MVCViewElement parent, InboxEnvelopeModelValueNode envelopesItem, int rowIdxEnvelopes, AssessmentInboxEnvelopeHelperModelValueNode allEnvelopesItem, int rowIdxAllEnvelopes, ReplyAnalysisBidAssessmentHelperModelValueNode item, int rowIdxAllReplys)
        {
            MVCViewTable tblEnvelopeTableLine = new MVCViewTable(null);
            tblEnvelopeTableLine.Controller = this;
            // All three indices are in the Id. Inbox envelope 0 of envelope 1 of reply 2 gives
            // "rptEnvelopes_2_1_rpteInboxEnvelopesItem_tblEnvelopeTableLine_0".
            tblEnvelopeTableLine.Id = $@"rptEnvelopes_{rowIdxAllReplys}_{rowIdxAllEnvelopes}_rpteInboxEnvelopesItem_tblEnvelopeTableLine_{rowIdxEnvelopes}";
            tblEnvelopeTableLine.CssClass = "EnvelopeTable";
            tblEnvelopeTableLine.ParentElement = parent;
            tblEnvelopeTableLine.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The documents row is added before the lots row, and the order of ChildElements sets
            // the order of the rows in the table. Both rows receive the table as parent and the
            // full chain of nodes and indices.
            MVCViewTableRow trEnvelopeTableLineRowDocuments = InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowDocumentsElement(tblEnvelopeTableLine, envelopesItem, rowIdxEnvelopes, allEnvelopesItem, rowIdxAllEnvelopes, item, rowIdxAllReplys);
            tblEnvelopeTableLine.ChildElements.Add(trEnvelopeTableLineRowDocuments);
            MVCViewTableRow trEnvelopeTableLineRowLots = InitializeEnvelopesInboxEnvelopesItemEnvelopeTableLineRowLotsElement(tblEnvelopeTableLine, envelopesItem, rowIdxEnvelopes, allEnvelopesItem, rowIdxAllEnvelopes, item, rowIdxAllReplys);
            tblEnvelopeTableLine.ChildElements.Add(trEnvelopeTableLineRowLots);
            return tblEnvelopeTableLine;
        }
    }
}
