/*
 * Builds the view-element tree for the bidders-replies list shown inside one row of the
 * repliers-list widget. A table holds a repeater, and the repeater creates one table row with two
 * cells for each entry of Model.CurrentBiddersRepliesList.Value.BiddersRepliesList. The first cell
 * is filled with spans for company name, reply reference, submission type and arrival date. Each
 * builder receives its parent, sets Controller and ParentElement, and returns the element so the
 * caller can add it to its own collection. Ids embed rowIdxWidgets and, below the repeater,
 * rowIdxBiddersList, so the same widget rendered in several rows still gets distinct ids. Every
 * builder is virtual, so an override replaces one subtree without touching the others.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.Web;
    using System.Web.Mvc;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Services;
    using Fenlalio.CommonLibrary.MvcLib.DataModel;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Models;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.Localization;
    using Fenlalio.CommonLibrary.Common.Security;
    using Fenlalio.CommonLibrary.Common.Validation;
    using Fenlalio.CommonLibrary.Common.Expressions;
    
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.BusinessItemLibrary.Mvc.Services;
	
    using AlneDex.Archive.Client;
    using AlneDex.Archive.Client.Models;
    using AlneDex.Mvc.Marketplace;
    using AlneDex.Mvc.Marketplace.Controllers;
    using AlneDex.Mvc.Marketplace.Models;
    using AlneDex.Mvc.Marketplace.Models.Searchers;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.Mvc.Marketplace.Services;
    using AlneDex.Mvc.Community.Tendering;
    using AlneDex.Mvc.Community.Tendering.Models;
    using Fenlalio.CommonLibrary.DocumentsManager.Models;
    using Fenlalio.CommonLibrary.MetaModels.Definitions;
    using Fenlalio.CommonLibrary.MetaModels.Services;
    using Fenlalio.CommonLibrary.MvcBase.Models;
    using Fenlalio.CommonLibrary.MvcLib.Services;
    using Fenlalio.CommonLibrary.ReferenceData.MetaModels;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Common.Clone;
    using Fenlalio.CommonLibrary.MvcBase.Controllers;
    using Fenlalio.CommonLibrary.Common.Comparers;
    using Fenlalio.CommonLibrary.Common.Extensions;
    using Fenlalio.CommonLibrary.DataModel;
    using Fenlalio.CommonLibrary.Common.Search;
    using Fenlalio.CommonLibrary.Common.Permissions;
    using Fenlalio.CommonLibrary.Common.Query;
    using Fenlalio.CommonLibrary.Common.Log;
    using Fenlalio.CommonLibrary.Services;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.DocumentsManager.Entities;
    using Fenlalio.CommonLibrary.Managers;
    using Fenlalio.CommonLibrary.MetaModels.Extensions;
    using Fenlalio.CommonLibrary.Mvc;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers.Services;
    using Fenlalio.CommonLibrary.MvcLib.Models.Common;
    using Fenlalio.CommonLibrary.MvcLib.Utils;
    using System.Collections.Generic;
    using Fenlalio.CommonLibrary.Common.Collections;
    using Fenlalio.CommonLibrary.Common.Helpers;
    using Fenlalio.CommonLibrary.Security;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Elements;

    public abstract partial class OpportunityDossierWorkAreaControllerGenerated : ProcedureDocumentControllerBase<OpportunityDossierWorkAreaModel> {
        /// <summary>
        /// Creates the outer table for one widget row and hangs the bidders repeater under it as
        /// its only child.
        /// </summary>
        public virtual MVCViewTable InitializeWidgetRepliersListCell1RepliersListBiddersListElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            var element = new MVCViewTable(null);
            element.Controller = this;
            // For rowIdxWidgets = 2 the id becomes
            // "trWidgetRepliersList_2_tdCell1_sumRepliersList_tblBiddersList", which is the prefix
            // every descendant id extends.
            element.Id = $"trWidgetRepliersList_{rowIdxWidgets}_tdCell1_sumRepliersList_tblBiddersList";
            element.CssClass = "PaddingTable";
            element.ParentElement = parent;
            // The collection must exist before the repeater is added below, otherwise the Add call
            // has nothing to add to.
            element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var child = this.InitializeWidgetRepliersListCell1RepliersListBiddersListBiddersListElement(element, item, rowIdxWidgets);
            element.ChildElements.Add(child);
            return element;
        }
        /// <summary>
        /// Creates the repeater that turns each bidder reply into a row, and tags the list node
        /// with an identifier when the list is usable.
        /// </summary>
        public virtual MVCViewRepeater InitializeWidgetRepliersListCell1RepliersListBiddersListBiddersListElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            var element = new MVCViewRepeater(null);
            element.Controller = this;
            element.Id = $"trWidgetRepliersList_{rowIdxWidgets}_tdCell1_sumRepliersList_tblBiddersList_rptBiddersList";
            // ValueNode is a lambda, so the list is looked up whenever the repeater asks for it
            // rather than captured now.
            element.ValueNode = () => this.Model.CurrentBiddersRepliesList.Value.BiddersRepliesList;
            element.ParentElement = parent;
            var repeaterBlock = element;
            // Unlike ValueNode, the list passed to the creator is read immediately, at
            // construction. The delegate is called with the row index and the item node for each
            // entry and returns the element for that entry.
            repeaterBlock.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<ProcedureBiddersRepliesListItemModelValueNode, ProcedureBiddersRepliesListItemModel>(this.Model.CurrentBiddersRepliesList.Value.BiddersRepliesList, (rowIdxBiddersList, biddersListItem) =>
            {
                // Each entry becomes a repeater element that knows its owning repeater and its
                // index, wrapping a single item that holds the row.
                var child = new MVCViewRepeaterElement(repeaterBlock, rowIdxBiddersList, null);
                child.Controller = this;
                var elementChild = child;
                var elementItem = new MVCViewRepeaterElementItem(elementChild, null);
                elementItem.ParentElement = elementChild;
                child.Items.Add(elementItem);
                // Both indexes are passed down so the row and every span under it can build ids
                // unique per widget row and per bidder.
                var repeaterContainerChild = this.InitializeWidgetRepliersListCell1RepliersListBiddersListBiddersListElementsRow1Element(elementItem, biddersListItem, rowIdxBiddersList, item, rowIdxWidgets);
                elementItem.Elements.Add(repeaterContainerChild);
                return child;
            });
            //With NodeIdentifier - Support to deleted elements deleted
            if (this.Model.CurrentBiddersRepliesList.HasValue && !Object.ReferenceEquals(this.Model.CurrentBiddersRepliesList.Value.BiddersRepliesList, null) && this.Model.CurrentBiddersRepliesList.Value.BiddersRepliesList.IsEnabled)
            {
                var nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentBiddersRepliesList.Value.BiddersRepliesList);
                // The name equals the repeater's own Id, so the node and the rendered repeater can
                // be matched by the same string.
                nodeIdentifier.Name = $"trWidgetRepliersList_{rowIdxWidgets}_tdCell1_sumRepliersList_tblBiddersList_rptBiddersList";
                this.Model.CurrentBiddersRepliesList.Value.BiddersRepliesList.NodeId = nodeIdentifier;
            }
            return repeaterBlock;
        }
        /// <summary>
        /// Builds the row for one bidder reply with exactly two cells. The first cell is created
        /// and added before the second, which fixes their order in the row.
        /// </summary>
        public virtual MVCViewTableRow InitializeWidgetRepliersListCell1RepliersListBiddersListBiddersListElementsRow1Element(MVCViewElement parent, ProcedureBiddersRepliesListItemModelValueNode biddersListItem, int rowIdxBiddersList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            var containerRow = new MVCViewTableRow(null);
            containerRow.Controller = this;
            // With rowIdxWidgets = 0 and rowIdxBiddersList = 3 the id ends in
            // "_rpteElements_trRow1_3", so rows of one repeater differ only by that suffix.
            containerRow.Id = $"trWidgetRepliersList_{rowIdxWidgets}_tdCell1_sumRepliersList_tblBiddersList_rptBiddersList_rpteElements_trRow1_{rowIdxBiddersList}";
            containerRow.ParentElement = parent;
            containerRow.Cells = new MVCViewTableCellCollection();
            var containerRowCell1 = this.InitializeWidgetRepliersListCell1RepliersListBiddersListBiddersListElementsRow1Cell1Element(containerRow, biddersListItem, rowIdxBiddersList, item, rowIdxWidgets);
            containerRow.Cells.Add(containerRowCell1);
            var containerRowCell2 = this.InitializeWidgetRepliersListCell1RepliersListBiddersListBiddersListElementsRow1Cell2Element(containerRow, biddersListItem, rowIdxBiddersList, item, rowIdxWidgets);
            containerRow.Cells.Add(containerRowCell2);
            return containerRow;
        }
        /// <summary>
        /// Fills the first cell of a bidder row. The children render in the order they are added:
        /// company name, opening span, reply reference, closing span, opening span, submission
        /// type, closing span, line break, submitted label, arrival date-time and a second line
        /// break. Moving an Add call changes the visible layout.
        /// </summary>
        public virtual MVCViewTableCell InitializeWidgetRepliersListCell1RepliersListBiddersListBiddersListElementsRow1Cell1Element(MVCViewElement parent, ProcedureBiddersRepliesListItemModelValueNode biddersListItem, int rowIdxBiddersList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            var container = new MVCViewTableCell(null);
            container.Controller = this;
            container.Id = $"trWidgetRepliersList_{rowIdxWidgets}_tdCell1_sumRepliersList_tblBiddersList_rptBiddersList_rpteElements_trRow1_{rowIdxBiddersList}_tdCell1";
            container.ParentElement = parent;
            container.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            var containerSpan = this.InitializeWidgetRepliersListCell1RepliersListBiddersListBiddersListElementsRow1Cell1CompanyNameElement(container, biddersListItem, rowIdxBiddersList, item, rowIdxWidgets);
            container.ChildElements.Add(containerSpan);
            // Opening spans are built by shorter-named methods and closing spans by the long-named
            // ones, so opener and closer come from different builders that must stay paired.
            var replyRefOpenGen = this.InitializeReplyRefOpenGenElement(container, biddersListItem, rowIdxBiddersList, item, rowIdxWidgets);
            container.ChildElements.Add(replyRefOpenGen);
            var replyRef = this.InitializeWidgetRepliersListCell1RepliersListBiddersListBiddersListElementsRow1Cell1ReplyRefElement(container, biddersListItem, rowIdxBiddersList, item, rowIdxWidgets);
            container.ChildElements.Add(replyRef);
            var replyRefClose = this.InitializeWidgetRepliersListCell1RepliersListBiddersListBiddersListElementsRow1Cell1ReplyRefCloseElement(container, biddersListItem, rowIdxBiddersList, item, rowIdxWidgets);
            container.ChildElements.Add(replyRefClose);
            var submissionTypeOpenGen = this.InitializeSubmissionTypeOpenGenElement(container, biddersListItem, rowIdxBiddersList, item, rowIdxWidgets);
            container.ChildElements.Add(submissionTypeOpenGen);
            var containerSpan1 = this.InitializeWidgetRepliersListCell1RepliersListBiddersListBiddersListElementsRow1Cell1SubmissionTypeElement(container, biddersListItem, rowIdxBiddersList, item, rowIdxWidgets);
            container.ChildElements.Add(containerSpan1);
            var submissionTypeClose = this.InitializeWidgetRepliersListCell1RepliersListBiddersListBiddersListElementsRow1Cell1SubmissionTypeCloseElement(container, biddersListItem, rowIdxBiddersList, item, rowIdxWidgets);
            container.ChildElements.Add(submissionTypeClose);
            // The break separates the name and reference line from the submitted and arrival line
            // that follows.
            var containerbreakline = this.InitializeWidgetRepliersListCell1RepliersListBiddersListBiddersListElementsRow1Cell1br0Element(container, biddersListItem, rowIdxBiddersList, item, rowIdxWidgets);
            container.ChildElements.Add(containerbreakline);
            var submitted = this.InitializeSubmittedGenElement(container, biddersListItem, rowIdxBiddersList, item, rowIdxWidgets);
            container.ChildElements.Add(submitted);
            var arrivalDateTime = this.InitializeArrivalDateTimeGenElement(container, biddersListItem, rowIdxBiddersList, item, rowIdxWidgets);
            container.ChildElements.Add(arrivalDateTime);
            var containerbreakline1 = this.InitializeWidgetRepliersListCell1RepliersListBiddersListBiddersListElementsRow1Cell1br1Element(container, biddersListItem, rowIdxBiddersList, item, rowIdxWidgets);
            container.ChildElements.Add(containerbreakline1);
            return container;
        }
        /// <summary>
        /// Creates the bold span showing the bidder's company name for this row.
        /// </summary>
        public virtual MVCViewSpan InitializeWidgetRepliersListCell1RepliersListBiddersListBiddersListElementsRow1Cell1CompanyNameElement(MVCViewElement parent, ProcedureBiddersRepliesListItemModelValueNode biddersListItem, int rowIdxBiddersList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            var element = new MVCViewSpan(null);
            element.Controller = this;
            element.Id = $"trWidgetRepliersList_{rowIdxWidgets}_tdCell1_sumRepliersList_tblBiddersList_rptBiddersList_rpteElements_trRow1_{rowIdxBiddersList}_tdCell1_spnCompanyName";
            element.CssClass = "Bold";
            element.ParentElement = parent;
            // Text is the company name only when the item and its CompanyName both have a value.
            // Otherwise it is null, so a missing name renders an empty span instead of failing.
            element.Text = biddersListItem.HasValue && biddersListItem.Value.CompanyName.HasValue ? biddersListItem.Value.CompanyName : null;
            // When the text is a format wrapper, its arguments are also exposed to the page as a
            // JSON attribute.
            if (element.Text is StringFormatValueWrapper)
            {
                var attributeValue = new List<object>();
                var sentenceValue = element.Text as StringFormatValueWrapper;
                // Each argument becomes an entry with an empty name. An argument without a value
                // is sent as "", so two arguments "X" and none give
                // [{name:"",value:"X"},{name:"",value:""}].
                foreach (var value in sentenceValue.Values)
                {
                    attributeValue.Add(new { name = "", value = value.HasValue ? value.Value : "" });
                }
                // The helper serializes the list into a form fit for an HTML attribute value.
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeValue);
            }
            return element;
        }
        /// <summary>
        /// Creates the span that opens the reply reference with the fixed text " (".
        /// </summary>
        public virtual MVCViewSpan InitializeReplyRefOpenGenElement(MVCViewElement parent, ProcedureBiddersRepliesListItemModelValueNode biddersListItem, int rowIdxBiddersList, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // One wrapper instance serves as Text, Title and HelpText, so all three always show
            // the same string.
            var text = new StringValueWrapper(" (");
            var element = new MVCViewSpan("BusinessLine.Tendering.OpportunityDossierWorkArea.spnReplyRefOpenGen@@");
            element.Controller = this;
            // This id uses only the two indexes, for example rowIdxWidgets = 1 and
            // rowIdxBiddersList = 4 give "spnReplyRefOpenGen_1_4", rather than the long path
            // prefix the other elements use.
            element.Id = $"spnReplyRefOpenGen_{rowIdxWidgets}_{rowIdxBiddersList}";
            element.ParentElement = parent;
            element.HelpText = text;
            element.Title = text;
            element.Text = text;
            // The same format-wrapper check as for the company name. It adds data-sentencevalues
            // only if the assigned wrapper is a StringFormatValueWrapper, and otherwise leaves the
            // attributes untouched.
            if (element.Text is StringFormatValueWrapper)
            {
                var attributeValue = new List<object>();
                var sentenceValue = element.Text as StringFormatValueWrapper;
                foreach (var value in sentenceValue.Values)
                {
                    // As above, arguments lacking a value are written as "" so the attribute list
                    // keeps one entry per argument.
                    attributeValue.Add(new { name = "", value = value.HasValue ? value.Value : "" });
                }
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(attributeValue);
            }
            return element;
        }
    }
}
