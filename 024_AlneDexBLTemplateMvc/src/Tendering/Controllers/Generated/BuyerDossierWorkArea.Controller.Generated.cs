/*
 * Builds parts of the buyer dossier work area view as trees of view elements: a read-only arrival
 * date box, a warning image and a line break for each envelope row, and a replies section made of
 * a table row, a cell, a summary widget and a padded div. Each Initialize method creates one
 * element, links it to this controller and to its parent, and gives it an Id built from the row
 * indexes. Container methods create their child collection and fill it by calling the next
 * Initialize method down, so the chain runs row, cell, summary widget, padding div, then the div's
 * three children. Calling the row method therefore returns the whole replies subtree. Values that
 * the element must read later are captured in lambdas, while others are copied from the model when
 * the element is built.
 */
#pragma warning disable

using AlneDex.ProcurementProcedureProfile.Engine;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
using AlneDex.CommonBusiness;
using AlneDex.CommonBusiness.Mvc;
using AlneDex.DataSheetManager.Services.Contracts;
using AlneDex.BusinessItemLibrary;
using AlneDex.Mvc;
using AlneDex.Mvc.Community;
using AlneDex.Mvc.Marketplace;
using AlneDex.Mvc.Marketplace.ProcedureProfile;
using AlneDex.Mvc.Marketplace.Tendering;
using AlneDex.Archive.Client;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Generated;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.TreeModel.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Generated;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.MetaModels;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.ReferenceData.Mvc.Client;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator;
using Fenlalio.Translator.Services.Contracts;
using System;
using System.Web;
using System.Web.Mvc;
using System.Web.UI.WebControls;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    public abstract partial class BuyerDossierWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerDossierWorkAreaModel>
    {
/// <summary>
        /// Initializes the children elements of dtmbArrivalDateTimeGen.
        /// </summary>
        /// <param name="parent">Panel element parent.</param>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox InitializeArrivalDateTimeGenElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeWidgetSearchQueryResultSetModelValueNode envelopesListItem, int rowIdxEnvelopesList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // One wrapper instance is assigned to both HelpText and Title below, so the tooltip
            // and the title always carry the same empty text.
            StringValueWrapper @dtmbArrivalDateTimeGen_HelpTextValueWrapper = new StringValueWrapper("");

            // dtmbArrivalDateTimeGen
            var @dtmbArrivalDateTimeGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox("BusinessLine.Tendering.BuyerDossierWorkArea.dtmbArrivalDateTimeGen@@");
            @dtmbArrivalDateTimeGen.Controller = this;
            // Id and Name put the widget row index first and the envelope row index second, as
            // every Id in this chain does; widget row 2 and envelope row 5 give
            // "dtmbArrivalDateTimeGen_2_5", which keeps the box distinct across repeated widgets
            // and envelope rows.
            @dtmbArrivalDateTimeGen.Id = string.Format("dtmbArrivalDateTimeGen_{0}_{1}", rowIdxWidgets, rowIdxEnvelopesList);
            @dtmbArrivalDateTimeGen.Name = string.Format("dtmbArrivalDateTimeGen_{0}_{1}", rowIdxWidgets, rowIdxEnvelopesList);
            // ValueNode is a delegate, so the node is fetched from envelopesListItem each time the
            // element asks for it, whereas Value below is read once while the element is built.
            @dtmbArrivalDateTimeGen.ValueNode = new Func<Fenlalio.CommonLibrary.MvcLib.TreeModel.INode>(() => { return (envelopesListItem.Value).ArrivalDateTime; });
            // The box is disabled, so the arrival time is shown for reading only.
            @dtmbArrivalDateTimeGen.IsEnabled = false;
            @dtmbArrivalDateTimeGen.ParentElement = parent;
            @dtmbArrivalDateTimeGen.HelpText = @dtmbArrivalDateTimeGen_HelpTextValueWrapper;
            @dtmbArrivalDateTimeGen.Title = @dtmbArrivalDateTimeGen_HelpTextValueWrapper;
            // This reads ArrivalDateTime from envelopesListItem.Value directly, before the
            // HasValue and null checks that guard the node identifier assignment further down.
            @dtmbArrivalDateTimeGen.Value = (envelopesListItem.Value).ArrivalDateTime;
            // The time zone comes from the page model, so every arrival box in the list is shown
            // with the same TimeZoneCode.
            @dtmbArrivalDateTimeGen.TimeZoneCode = Model.TimeZoneCode;
            // ValidateWorkingHours runs once here, with the new element and the key
            // "envelopesListItem_ArrivalDateTime", and its result is stored as a fixed boolean
            // rather than as a delegate that is evaluated later.
            @dtmbArrivalDateTimeGen.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(@dtmbArrivalDateTimeGen, "envelopesListItem_ArrivalDateTime"));
            
            // The checks run left to right and stop at the first false one: ArrivalDateTime is not
            // read when the row has no value, and IsEnabled is not read when the node is null. In
            // those cases, and for disabled nodes, the node keeps whatever NodeId it already had.
            if (envelopesListItem.HasValue && !ReferenceEquals((envelopesListItem.Value).ArrivalDateTime, null) && (envelopesListItem.Value).ArrivalDateTime.IsEnabled)
            {
                var dtmbArrivalDateTimeGen_NodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier((envelopesListItem.Value).ArrivalDateTime);

                // The node identifier name adds "_txt_" to the element name, so widget row 2 and
                // envelope row 5 give "dtmbArrivalDateTimeGen_txt_2_5" rather than the element's
                // own Name.
                dtmbArrivalDateTimeGen_NodeId.Name = string.Format("dtmbArrivalDateTimeGen_txt_{0}_{1}", rowIdxWidgets, rowIdxEnvelopesList);

                (envelopesListItem.Value).ArrivalDateTime.NodeId = dtmbArrivalDateTimeGen_NodeId;
            }

            // Returns dtmbArrivalDateTimeGen
            return @dtmbArrivalDateTimeGen;
        }

/// <summary>
        /// Initializes the children elements of imgWaningInvalidatedByAmendmentEnvelope.
        /// </summary>
        /// <param name="parent">Panel element parent.</param>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage InitializeWaningInvalidatedByAmendmentEnvelopeElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeWidgetSearchQueryResultSetModelValueNode envelopesListItem, int rowIdxEnvelopesList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The help text matches the Alt text set below, so the tooltip, the title and the
            // alternate text all give the same message.
            StringValueWrapper @imgWaningInvalidatedByAmendmentEnvelope_HelpTextValueWrapper = new StringValueWrapper("This envelope is invalid due to an amendment applied after its submission");

            // imgWaningInvalidatedByAmendmentEnvelope
            var @imgWaningInvalidatedByAmendmentEnvelope = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewImage("BusinessLine.Tendering.BuyerDossierWorkArea.imgWaningInvalidatedByAmendmentEnvelope@@Alt");
            @imgWaningInvalidatedByAmendmentEnvelope.Controller = this;
            @imgWaningInvalidatedByAmendmentEnvelope.Id = string.Format("imgWaningInvalidatedByAmendmentEnvelope_{0}_{1}", rowIdxWidgets, rowIdxEnvelopesList);
            // IsVisible is a delegate that is evaluated when it is read, and object.Equals with
            // true hides the image when InvalidatedByAmendment holds false or null.
            @imgWaningInvalidatedByAmendmentEnvelope.IsVisible = new DelegateValueWrapper<bool?>(() => object.Equals((envelopesListItem.Value).InvalidatedByAmendment.Value, true));
            @imgWaningInvalidatedByAmendmentEnvelope.Alt = new StringValueWrapper("This envelope is invalid due to an amendment applied after its submission");
            @imgWaningInvalidatedByAmendmentEnvelope.ParentElement = parent;
            @imgWaningInvalidatedByAmendmentEnvelope.HelpText = @imgWaningInvalidatedByAmendmentEnvelope_HelpTextValueWrapper;
            @imgWaningInvalidatedByAmendmentEnvelope.Title = @imgWaningInvalidatedByAmendmentEnvelope_HelpTextValueWrapper;
            // The image path is relative and is turned into a content URL through
            // GenerateContentUrl when the element is built.
            @imgWaningInvalidatedByAmendmentEnvelope.Source = new StringValueWrapper(GenerateContentUrl("images/warning_small.png"));

            // Returns imgWaningInvalidatedByAmendmentEnvelope
            return @imgWaningInvalidatedByAmendmentEnvelope;
        }

/// <summary>
        /// Initializes the children elements of WidgetEnvelopes_{1}_Cell1_EnvelopesPadding_EnvelopesList_EnvelopesListElements_Row1_{3}_Cell1_br1.
        /// </summary>
        /// <param name="parent">Panel element parent.</param>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline InitializeWidgetEnvelopesCell1EnvelopesPaddingEnvelopesListEnvelopesListElementsRow1Cell1br1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.Tendering.Models.InboxEnvelopeWidgetSearchQueryResultSetModelValueNode envelopesListItem, int rowIdxEnvelopesList, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // WidgetEnvelopes_{1}_Cell1_EnvelopesPadding_EnvelopesList_EnvelopesListElements_Row1_{3}_Cell1_br1
            var @WidgetEnvelopes_Cell1_EnvelopesPadding_EnvelopesList_EnvelopesListElements_Row1_Cell1_br1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewBreakline(null);
            @WidgetEnvelopes_Cell1_EnvelopesPadding_EnvelopesList_EnvelopesListElements_Row1_Cell1_br1.Controller = this;
            // The Id chains the Ids of the ancestor elements and fills in the widget row index and
            // the envelope row index, so one break exists for each envelope row of each widget.
            @WidgetEnvelopes_Cell1_EnvelopesPadding_EnvelopesList_EnvelopesListElements_Row1_Cell1_br1.Id = string.Format("trWidgetEnvelopes_{0}_tdCell1_sumEnvelopes_divPadding_tblEnvelopesList_rptEnvelopesList_rpteElements_trRow1_{1}_tdCell1_brkbr1", rowIdxWidgets, rowIdxEnvelopesList);
            @WidgetEnvelopes_Cell1_EnvelopesPadding_EnvelopesList_EnvelopesListElements_Row1_Cell1_br1.ParentElement = parent;
            
            // Returns WidgetEnvelopes_{1}_Cell1_EnvelopesPadding_EnvelopesList_EnvelopesListElements_Row1_{3}_Cell1_br1
            return @WidgetEnvelopes_Cell1_EnvelopesPadding_EnvelopesList_EnvelopesListElements_Row1_Cell1_br1;
        }

/// <summary>
        /// Initializes the children elements of WidgetRequestReplies_{1}.
        /// </summary>
        /// <param name="parent">Panel element parent.</param>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow InitializeWidgetRequestRepliesElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // WidgetRequestReplies_{1}
            var @WidgetRequestReplies = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow(null);
            @WidgetRequestReplies.Controller = this;
            // For widget row 3 this gives "trWidgetRequestReplies_3", and every descendant Id in
            // this chain adds a suffix to that string.
            @WidgetRequestReplies.Id = string.Format("trWidgetRequestReplies_{0}", rowIdxWidgets);
            @WidgetRequestReplies.ParentElement = parent;
            
            // The Cells collection must exist before the Add call below, because the child is
            // added to it straight after it is built.
            @WidgetRequestReplies.Cells = new MVCViewTableCellCollection();

            // WidgetRequestReplies_{1}_Cell1
            var @WidgetRequestReplies_Cell1 = InitializeWidgetRequestRepliesCell1Element(@WidgetRequestReplies, item, rowIdxWidgets);
            @WidgetRequestReplies.Cells.Add(@WidgetRequestReplies_Cell1);

            // Returns WidgetRequestReplies_{1}
            return @WidgetRequestReplies;
        }

        /// <summary>
        /// Initializes the children elements of WidgetRequestReplies_{1}_Cell1.
        /// </summary>
        /// <param name="parent">Panel element parent.</param>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell InitializeWidgetRequestRepliesCell1Element(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // WidgetRequestReplies_{1}_Cell1
            var @WidgetRequestReplies_Cell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell(null);
            @WidgetRequestReplies_Cell1.Controller = this;
            @WidgetRequestReplies_Cell1.Id = string.Format("trWidgetRequestReplies_{0}_tdCell1", rowIdxWidgets);
            @WidgetRequestReplies_Cell1.ParentElement = parent;
            
            // The child collection is created before the nested summary widget is built and added,
            // in the same way the row creates its Cells.
            @WidgetRequestReplies_Cell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // WidgetRequestReplies_{1}_Cell1_RequestReplies
            var @WidgetRequestReplies_Cell1_RequestReplies = InitializeWidgetRequestRepliesCell1RequestRepliesElement(@WidgetRequestReplies_Cell1, item, rowIdxWidgets);
            @WidgetRequestReplies_Cell1.ChildElements.Add(@WidgetRequestReplies_Cell1_RequestReplies);

            // Returns WidgetRequestReplies_{1}_Cell1
            return @WidgetRequestReplies_Cell1;
        }

/// <summary>
        /// Initializes the children elements of WidgetRequestReplies_{1}_Cell1_RequestReplies.
        /// </summary>
        /// <param name="parent">Panel element parent.</param>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSummaryWidget InitializeWidgetRequestRepliesCell1RequestRepliesElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // "Replies" is used both as the shared help text and title and as the WidgetTitle
            // further down, so all three show the same word.
            StringValueWrapper @WidgetRequestReplies_Cell1_RequestReplies_HelpTextValueWrapper = new StringValueWrapper("Replies");

            // WidgetRequestReplies_{1}_Cell1_RequestReplies
            var @WidgetRequestReplies_Cell1_RequestReplies = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.MVCViewSummaryWidget("BusinessLine.Tendering.BuyerDossierWorkArea.trWidgetRequestReplies@_tdCell1_sumRequestReplies");
            @WidgetRequestReplies_Cell1_RequestReplies.Controller = this;
            @WidgetRequestReplies_Cell1_RequestReplies.Id = string.Format("trWidgetRequestReplies_{0}_tdCell1_sumRequestReplies", rowIdxWidgets);
            // The summary widget has a fixed width of 300 pixels, whatever the width of the cell
            // that holds it.
            @WidgetRequestReplies_Cell1_RequestReplies.Width = new Unit("300px");
            @WidgetRequestReplies_Cell1_RequestReplies.ParentElement = parent;
            @WidgetRequestReplies_Cell1_RequestReplies.HelpText = @WidgetRequestReplies_Cell1_RequestReplies_HelpTextValueWrapper;
            @WidgetRequestReplies_Cell1_RequestReplies.Title = @WidgetRequestReplies_Cell1_RequestReplies_HelpTextValueWrapper;
            // The header and the body each get their own collection: the new-reply element goes in
            // the header and the padding div goes in the body.
            @WidgetRequestReplies_Cell1_RequestReplies.HeaderChildElements = new MVCViewElementCollection<MVCViewElement>();
            @WidgetRequestReplies_Cell1_RequestReplies.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            @WidgetRequestReplies_Cell1_RequestReplies.WidgetTitle = new StringValueWrapper("Replies");
            @WidgetRequestReplies_Cell1_RequestReplies.UseElevator = BooleanValueWrapper.FALSE;
            @WidgetRequestReplies_Cell1_RequestReplies.ShowTitle = BooleanValueWrapper.TRUE;
            // The content starts open, and with UseElevator false and ShowTitle true the widget
            // shows its "Replies" title above that content.
            @WidgetRequestReplies_Cell1_RequestReplies.ContentStartsClosed = new BooleanValueWrapper(false);
            @WidgetRequestReplies_Cell1_RequestReplies.OpenContentPosition = Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets.SummaryWidgetOpenContentPosition.Middle;
            // Clicking SeeMore redirects to the Index action of ReplyAnalysisManagement in this
            // controller's area. It passes the current dossier's unique identifier and sets
            // displayAdvancedParams and searchExecuted to true. Model.CurrentDossier.Value is read
            // here, when the widget is built, so the dossier must already be loaded on the model
            // before this method runs.
            @WidgetRequestReplies_Cell1_RequestReplies.SeeMore.OnClick.Add(new Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers.MVCViewElementRedirectToActionTrigger()
            { 
				Controller = this, 
				AreaName = AREA_NAME, 
				ControllerName = "ReplyAnalysisManagement", 
				ActionName = "Index", 
				Arguments = new MVCViewArgumentCollection(new MVCViewArgument[]
				{
                    new MVCViewArgument() { Name = "buyerDossierUniqueIdentifier", Value = Model.CurrentDossier.Value.UniqueIdentifier },
                    new MVCViewArgument() { Name = "displayAdvancedParams", Value = new BooleanValueWrapper(true) },
                    new MVCViewArgument() { Name = "searchExecuted", Value = new BooleanValueWrapper(true) },
				})
			});
            
            // The action key passed here names the same controller and action as the redirect
            // above, so the two must be changed together if the target changes.
            this.GetServiceActionConfiguration(new string[]{"ReplyAnalysisManagement.Index"}, @WidgetRequestReplies_Cell1_RequestReplies.SeeMore);
            
            // WidgetRequestReplies_{1}_Cell1_RequestReplies_NewInReply
            var @WidgetRequestReplies_Cell1_RequestReplies_NewInReply = InitializeNewInReplyWidgetGenElement(@WidgetRequestReplies_Cell1_RequestReplies, item, rowIdxWidgets);
            @WidgetRequestReplies_Cell1_RequestReplies.HeaderChildElements.Add(@WidgetRequestReplies_Cell1_RequestReplies_NewInReply);

            // WidgetRequestReplies_{1}_Cell1_RequestReplies_Padding
            var @WidgetRequestReplies_Cell1_RequestReplies_Padding = InitializeWidgetRequestRepliesCell1RequestRepliesPaddingElement(@WidgetRequestReplies_Cell1_RequestReplies, item, rowIdxWidgets);
            @WidgetRequestReplies_Cell1_RequestReplies.ChildElements.Add(@WidgetRequestReplies_Cell1_RequestReplies_Padding);

            // Returns WidgetRequestReplies_{1}_Cell1_RequestReplies
            return @WidgetRequestReplies_Cell1_RequestReplies;
        }

/// <summary>
        /// Initializes the children elements of WidgetRequestReplies_{1}_Cell1_RequestReplies_Padding.
        /// </summary>
        /// <param name="parent">Panel element parent.</param>
        public virtual Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv InitializeWidgetRequestRepliesCell1RequestRepliesPaddingElement(Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement parent, AlneDex.Mvc.Marketplace.ProcedureProfile.Models.StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // WidgetRequestReplies_{1}_Cell1_RequestReplies_Padding
            var @WidgetRequestReplies_Cell1_RequestReplies_Padding = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDiv(null);
            @WidgetRequestReplies_Cell1_RequestReplies_Padding.Controller = this;
            // The Id adds "_divPadding" to the summary widget's Id, so widget row 3 gives
            // "trWidgetRequestReplies_3_tdCell1_sumRequestReplies_divPadding".
            @WidgetRequestReplies_Cell1_RequestReplies_Padding.Id = string.Format("trWidgetRequestReplies_{0}_tdCell1_sumRequestReplies_divPadding", rowIdxWidgets);
            @WidgetRequestReplies_Cell1_RequestReplies_Padding.CssClass = "PaddingTable";
            @WidgetRequestReplies_Cell1_RequestReplies_Padding.ParentElement = parent;
            
            // AddAttributes is keyed by attribute name, and here it sets an inline style of
            // overflow:hidden in addition to the PaddingTable class.
            @WidgetRequestReplies_Cell1_RequestReplies_Padding.AddAttributes[new StringValueWrapper("style")] = new StringValueWrapper("overflow:hidden");
            // Three children are added below, in this order: the no-reply-analysis list, the
            // filter table and the replies list. Each is built with this div as its parent.
            @WidgetRequestReplies_Cell1_RequestReplies_Padding.ChildElements = new MVCViewElementCollection<MVCViewElement>();

            // WidgetRequestReplies_{1}_Cell1_RequestReplies_Padding_NoReplyAnalysisList
            var @WidgetRequestReplies_Cell1_RequestReplies_Padding_NoReplyAnalysisList = InitializeNoReplyAnalysisListGenElement(@WidgetRequestReplies_Cell1_RequestReplies_Padding, item, rowIdxWidgets);
            // The no-reply-analysis list is added to the div first, ahead of the filter table and
            // the replies list.
            @WidgetRequestReplies_Cell1_RequestReplies_Padding.ChildElements.Add(@WidgetRequestReplies_Cell1_RequestReplies_Padding_NoReplyAnalysisList);

            // WidgetRequestReplies_{1}_Cell1_RequestReplies_Padding_FilterTable
            var @WidgetRequestReplies_Cell1_RequestReplies_Padding_FilterTable = InitializeWidgetRequestRepliesCell1RequestRepliesPaddingFilterTableElement(@WidgetRequestReplies_Cell1_RequestReplies_Padding, item, rowIdxWidgets);
            @WidgetRequestReplies_Cell1_RequestReplies_Padding.ChildElements.Add(@WidgetRequestReplies_Cell1_RequestReplies_Padding_FilterTable);

            // WidgetRequestReplies_{1}_Cell1_RequestReplies_Padding_RepliesList
            var @WidgetRequestReplies_Cell1_RequestReplies_Padding_RepliesList = InitializeWidgetRequestRepliesCell1RequestRepliesPaddingRepliesListElement(@WidgetRequestReplies_Cell1_RequestReplies_Padding, item, rowIdxWidgets);
            // The replies list is added last, after the filter table, and it is the final child in
            // this section's tree.
            @WidgetRequestReplies_Cell1_RequestReplies_Padding.ChildElements.Add(@WidgetRequestReplies_Cell1_RequestReplies_Padding_RepliesList);

            // Returns WidgetRequestReplies_{1}_Cell1_RequestReplies_Padding
            return @WidgetRequestReplies_Cell1_RequestReplies_Padding;
        }
    }
}
