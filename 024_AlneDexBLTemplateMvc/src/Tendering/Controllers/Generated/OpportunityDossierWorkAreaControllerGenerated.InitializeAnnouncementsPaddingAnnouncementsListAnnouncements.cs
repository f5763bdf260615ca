/*
 * Builds the view elements for the announcements list of one widget row: a repeater bound to the
 * model's announcements, whose row delegate turns each message node into a repeater item holding a
 * message row, a date row and a separator row, with content only for row indexes up to 4. The
 * message row gets three cells: a state cell, a subject cell and an options cell. The state cell
 * holds a "new" and a "read" icon whose visibility is decided lazily from the message's state. The
 * subject cell wraps a detail link. Every element Id embeds the widget row index and, below the
 * repeater, the announcement row index, so Ids stay distinct across widgets and rows.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.BLTemplate.Mvc.Tendering.ViewModels;
    using AlneDex.BLTemplate.Services.Contracts.Tendering;
    using AlneDex.CommonBusiness.Services.Contracts.Base;
    using AlneDex.Mvc.Community.ViewModels;
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using AlneDex.ProcurementProcedureDocuments.MetaModel;
    using AlneDex.ProcurementProcedureProfile.Engine.Mvc;
    using AlneDex.Services.Marketplace.Contracts.Messages;
    using System.Web.UI.WebControls;
    using Unit = System.Web.UI.WebControls.Unit;
    using System.Web.UI;
    using Fenlalio.BI.Mvc.ViewElements.Elements;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.LogManager;
    using Fenlalio.CommonLibrary.MetaModels;
    using Fenlalio.CommonLibrary.MetaModels.Properties;
    using Fenlalio.CommonLibrary.MetaModels.Types;
    using Fenlalio.CommonLibrary.Translator.Services.Contracts;
    using Fenlalio.CommonLibrary.MvcBase;
    using Fenlalio.CommonLibrary.MvcBase.Messages;
    using Fenlalio.CommonLibrary.MvcBase.Models.Interfaces;
    using Fenlalio.CommonLibrary.MvcBase.Scheduler;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Commands;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.Helpers;
    using Fenlalio.CommonLibrary.MvcLib.Routing;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.TreeModel.Rules;

    public abstract partial class OpportunityDossierWorkAreaControllerGenerated : ProcedureDocumentControllerBase<OpportunityDossierWorkAreaModel>
    {
        /// <summary>
        /// UI element constructor for repeater
        /// </summary>
        public virtual MVCViewRepeater InitializeWidgetAnnouncementsCell1AnnouncementsPaddingAnnouncementsListAnnouncementsElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // Declared here and assigned below, because the repeater must exist before the
            // delegate can capture it as the parent of each row element.
            MVCViewRepeaterElementCreator<Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode> elementCreator;
            // The Id carries the widget row index, so with rowIdxWidgets = 2 it becomes
            // "trWidgetAnnouncements_2_tdCell1_sumAnnouncements_divPadding_tblAnnouncementsList_rptAnnouncements".
            // ValueNode is a lambda, so it reads Model.Announcements each time it is invoked
            // rather than capturing the node at this point.
            MVCViewRepeater trWidgetAnnouncementsTdCell1SumAnnouncementsDivPaddingTblAnnouncementsListRptAnnouncements = new MVCViewRepeater()
            {
                Controller = this,
                Id = string.Format("trWidgetAnnouncements_{0}_tdCell1_sumAnnouncements_divPadding_tblAnnouncementsList_rptAnnouncements", rowIdxWidgets),
                ValueNode = () => this.Model.Announcements,
                ParentElement = parent
            };
            // Called with a row index and a message node, the delegate returns one repeater
            // element. The outer item and rowIdxWidgets are captured and handed to every child
            // constructor, so those constructors can build Ids that include both indexes.
            elementCreator =
                (rowIdxAnnouncements, announcementsItem) =>
                {
                    // Each row element is tied to the repeater and to its own row index, which the
                    // child constructors reuse in their Ids.
                    MVCViewRepeaterElement announcementsElement = new MVCViewRepeaterElement(
        /* > MVC_ELEMENT_CONSTRUCTOR_ARGS_ALL rptAnnouncements_Element @!$BusinessLine.Tendering.OpportunityDossierWorkArea(Announcements).Role$@ @!Announcements@@$@!OpportunityDossierWorkArea@@$ @#announcementsItem@#*/
						trWidgetAnnouncementsTdCell1SumAnnouncementsDivPaddingTblAnnouncementsListRptAnnouncements
						 ,rowIdxAnnouncements
					                    )
                    {
                        Controller = this
                    };
                    // Only row indexes up to 4 get content: index 4 gives 4 + 1 = 5 <= 5 and is
                    // filled, while index 5 gives 6 and is skipped. Rows past the limit still get
                    // a repeater element, but its Items stays empty.
                    if (rowIdxAnnouncements + 1 <= 5)
                    {
                        /* < MVC_ELEMENT RptAnnouncements_RepeaterItem @!$BusinessLine.Tendering.OpportunityDossierWorkArea(Announcements).Role$@ @!Announcements@@$@!OpportunityDossierWorkArea@@$ @#announcementsItem@#*/
						MVCViewRepeaterElementItem RptAnnouncements_RepeaterItemElement = new MVCViewRepeaterElementItem(announcementsElement)
												{
							ParentElement = announcementsElement
						};
						// The item is added to the element before its children are built, and each
						// child constructor receives the item as its parent.
						announcementsElement.Items.Add(RptAnnouncements_RepeaterItemElement);
												/* < MVC_ELEMENT_ALL RepeaterItemSkin @!MessageResultsElements@@$@!RepeaterItem@@$ @!BusinessLine.Tendering.OpportunityDossierWorkArea.RptAnnouncementsRepeaterItem@@$@!Announcements@@Text$ */
						var MessageResultsElements_MessageRowElement = InitializeMessageResultsElementsMessageRowElement(RptAnnouncements_RepeaterItemElement
					                                                                                             , announcementsItem
					                                                                                             , rowIdxAnnouncements
					                                                                                             , item, rowIdxWidgets);
						// The rows are added to Elements in a fixed order: message row, then date
						// row, then separator row.
						RptAnnouncements_RepeaterItemElement.Elements.Add(MessageResultsElements_MessageRowElement);
												// The date row gets the same message node and
												// indexes as the message row, so both rows describe
												// the same announcement.
												var MessageResultsElements_DateRowElement = InitializeMessageResultsElementsDateRowElement(RptAnnouncements_RepeaterItemElement
					                                                                                         , announcementsItem
					                                                                                         , rowIdxAnnouncements
					                                                                                         , item, rowIdxWidgets);
						// The date row follows the message row in Elements.
						RptAnnouncements_RepeaterItemElement.Elements.Add(MessageResultsElements_DateRowElement);
												// The separator row closes the group of three rows
												// built for this announcement.
												var MessageResultsElements_SeparatorRowElement = InitializeMessageResultsElementsSeparatorRowElement(RptAnnouncements_RepeaterItemElement
					                                                                                                 , announcementsItem
					                                                                                                 , rowIdxAnnouncements
					                                                                                                 , item, rowIdxWidgets);
						// This completes the three rows that the state cell's row span of 3
						// covers.
						RptAnnouncements_RepeaterItemElement.Elements.Add(MessageResultsElements_SeparatorRowElement);

                    }
                    // The element is returned whether or not it was filled, so the repeater gets
                    // one element for every row it asks for.
                    return announcementsElement;
                }/* > MVC_ELEMENT_CONSTRUCTOR_ARGS_ALL rptAnnouncements_Element @!$BusinessLine.Tendering.OpportunityDossierWorkArea(Announcements).Role$@ @!Announcements@@$@!OpportunityDossierWorkArea@@$*/;
            // Unlike ValueNode, this reads Model.Announcements at once and passes that node,
            // together with the row delegate, to the creator that produces the repeater's
            // elements.
            trWidgetAnnouncementsTdCell1SumAnnouncementsDivPaddingTblAnnouncementsListRptAnnouncements.ElementCreator = new MVCViewRepeaterValueNodeElementsCreator<Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModel>(this.Model.Announcements, elementCreator);
            // A node id is only assigned when the announcements node exists and is enabled.
            // Otherwise the node is left as it is, while the repeater is still built and returned.
            if (!ReferenceEquals(this.Model.Announcements, null) && this.Model.Announcements.IsEnabled)
            {
                // The identifier wraps the same announcements node that it is then assigned to.
                MVCViewElementNodeIdentifier announcementsIdentifier = new MVCViewElementNodeIdentifier(this.Model.Announcements);
                // The name uses exactly the same format string as the repeater Id, so the node and
                // the repeater share one name. Editing one format string without the other would
                // break that match.
                announcementsIdentifier.Name = string.Format("trWidgetAnnouncements_{0}_tdCell1_sumAnnouncements_divPadding_tblAnnouncementsList_rptAnnouncements", rowIdxWidgets);
                this.Model.Announcements.NodeId = announcementsIdentifier;
            }
            // The repeater is returned to the caller, which attaches it to the parent passed in.
            return trWidgetAnnouncementsTdCell1SumAnnouncementsDivPaddingTblAnnouncementsListRptAnnouncements;
        }

        /// <summary>
        /// UI element constructor for tableRowComposite
        /// </summary>
        public virtual MVCViewTableRow InitializeMessageResultsElementsMessageRowElement(MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode announcementsItem, int rowIdxAnnouncements, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The Id combines both indexes: widget row 1 and announcement row 3 give
            // "rpteMessageResultsElements_1_trMessageRow_3". The inline style fixes the row's line
            // height at 10px.
            MVCViewTableRow trMessageRow = new MVCViewTableRow()
            {
                Controller = this,
                Id = string.Format("rpteMessageResultsElements_{0}_trMessageRow_{1}", rowIdxWidgets, rowIdxAnnouncements),
                ParentElement = parent,
                AddAttributes =
                 {
                     [new StringValueWrapper("style")] = new StringValueWrapper("line-height:10px")
                 }
            };

            // A fresh cell collection is created here. The three cells are then added in column
            // order: state, subject, options.
            trMessageRow.Cells = new MVCViewTableCellCollection();
            // Each cell constructor gets this row as its parent, plus the same message node and
            // indexes.
            MVCViewTableCell trMessageRowTdStateCell = InitializeMessageResultsElementsMessageRowStateCellElement(trMessageRow
         , announcementsItem
         , rowIdxAnnouncements                                                                               , item, rowIdxWidgets);
            // The state cell is the first column.
            trMessageRow.Cells.Add(trMessageRowTdStateCell);
            MVCViewTableCell trMessageRowTdSubjectCell = InitializeMessageResultsElementsMessageRowSubjectCellElement(trMessageRow
         , announcementsItem
         , rowIdxAnnouncements, item, rowIdxWidgets);
            // The subject cell is the second column.
            trMessageRow.Cells.Add(trMessageRowTdSubjectCell);
            // The options cell comes last.
            MVCViewTableCell trMessageRowTdOptionsCell = InitializeMessageResultsElementsMessageRowOptionsCellElement(trMessageRow
         , announcementsItem
         , rowIdxAnnouncements, item, rowIdxWidgets);
            // The options cell is added after the subject cell, so it is the final column.
            trMessageRow.Cells.Add(trMessageRowTdOptionsCell);

            // The row is returned filled with its three cells.
            return trMessageRow;
        }

        /// <summary>
        /// UI element constructor for tableCell
        /// </summary>
        public virtual MVCViewTableCell InitializeMessageResultsElementsMessageRowStateCellElement(MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode announcementsItem, int rowIdxAnnouncements, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // The cell is aligned to the top, takes 1% of the width and spans three rows, so it
            // sits beside the message, date and separator rows that the repeater item builds.
            // Changing the number of rows per item means changing RowSpan too.
            MVCViewTableCell trMessageRowTdStateCell = new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("rpteMessageResultsElements_{0}_trMessageRow_{1}_tdStateCell", rowIdxWidgets, rowIdxAnnouncements),
                CssClass = "AlignTop",
                Width = new Unit("1%"),
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                RowSpan = new IntValueWrapper(3),
            };
            #region Elements

            /* < MVC_ELEMENT ImgNewMessageIcon1P2Gen @!$BusinessLine.Tendering.OpportunityDossierWorkArea$@ @!MessageResultsElements@@$@!MessageRow@@$@!TdStateCell@@$ @!Announcements@@Text$*/
			var MessageResultsElements_MessageRow_TdStateCell_ImgNewMessageIcon1P2Gen = InitializeNewMessageIcon1P2GenElement(trMessageRowTdStateCell
                                                                                                                           , announcementsItem
                                                                                                                           , rowIdxAnnouncements
                                                                                                                           , item, rowIdxWidgets);
			// Both icons are always added to the cell, and their IsVisible delegates decide at
			// evaluation time which one shows.
			trMessageRowTdStateCell.ChildElements.Add(MessageResultsElements_MessageRow_TdStateCell_ImgNewMessageIcon1P2Gen);
            /* < MVC_ELEMENT ImgReadMessageIcon1P2Gen @!$BusinessLine.Tendering.OpportunityDossierWorkArea$@ @!MessageResultsElements@@$@!MessageRow@@$@!TdStateCell@@$ @!Announcements@@Text$*/
			var MessageResultsElements_MessageRow_TdStateCell_ImgReadMessageIcon1P2Gen = InitializeReadMessageIcon1P2GenElement(trMessageRowTdStateCell
                                                                                                                                , announcementsItem
                                                                                                                                , rowIdxAnnouncements
                                                                                                                                , item, rowIdxWidgets);
			// The read icon is added second, so it follows the new icon in ChildElements.
			trMessageRowTdStateCell.ChildElements.Add(MessageResultsElements_MessageRow_TdStateCell_ImgReadMessageIcon1P2Gen);
            #endregion

            // The cell is returned holding both state icons.
            return trMessageRowTdStateCell;
        }

        /// <summary>
        /// UI element constructor for img
        /// </summary>
        public virtual MVCViewImage InitializeNewMessageIcon1P2GenElement(MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode announcementsItem, int rowIdxAnnouncements, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // One wrapper is shared by HelpText and Title, so the tooltip and the help text stay
            // identical.
            StringValueWrapper imgNewMessageIcon1P2GenText = new StringValueWrapper("New");
            // The Id includes both indexes, for example "imgNewMessageIcon1P2Gen_0_2" for widget
            // row 0 and announcement row 2. The visibility delegate runs only when evaluated, and
            // at that point announcementsItem.Value and its MessageState must be set. The icon
            // shows only when the state equals New.
            MVCViewImage imgNewMessageIcon1P2Gen = new MVCViewImage("BusinessLine.Tendering.OpportunityDossierWorkArea.imgNewMessageIcon1P2Gen@@Alt")
            {
                Controller = this,
                Id = string.Format("imgNewMessageIcon1P2Gen_{0}_{1}", rowIdxWidgets, rowIdxAnnouncements),
                CssClass = "WidgetIcon",
                IsVisible = new DelegateValueWrapper<bool?>(
                    () =>
                        announcementsItem.Value.MessageState.Value ==
                        Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract.New),
                Alt = new StringValueWrapper("New")/* > CHARACTERS new @!New$*/,
                ParentElement = parent,
                HelpText = imgNewMessageIcon1P2GenText,
                Title = imgNewMessageIcon1P2GenText,
                Source = new StringValueWrapper(GenerateContentUrl(@"Images\Mail\new.png"))
            };
            // The image is returned for the state cell to add.
            return imgNewMessageIcon1P2Gen;
        }
        /// <summary>
        /// UI element constructor for img
        /// </summary>
        public virtual MVCViewImage InitializeReadMessageIcon1P2GenElement(MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode announcementsItem, int rowIdxAnnouncements, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // This text serves the same purpose as the "New" text in the new-message icon.
            StringValueWrapper imgReadMessageIcon1P2GenText = new StringValueWrapper("Read");
            // This icon is built the same way as the new-message icon but compares the state with
            // Read. For a given state at most one of the two icons is visible, and a state that is
            // neither New nor Read hides both. The source is a relative content path passed
            // through GenerateContentUrl.
            MVCViewImage imgReadMessageIcon1P2Gen = new MVCViewImage("BusinessLine.Tendering.OpportunityDossierWorkArea.imgReadMessageIcon1P2Gen@@Alt")
            {
                Controller = this,
                Id = string.Format("imgReadMessageIcon1P2Gen_{0}_{1}", rowIdxWidgets, rowIdxAnnouncements),
                CssClass = "WidgetIcon",
                IsVisible = new DelegateValueWrapper<bool?>(
                    () =>
                        announcementsItem.Value.MessageState.Value ==
                        Fenlalio.CommonLibrary.Services.Contracts.Messages.MessageStateDataContract.Read),
                Alt = new StringValueWrapper("Read")/* > CHARACTERS read @!Read$*/,
                ParentElement = parent,
                HelpText = imgReadMessageIcon1P2GenText,
                Title = imgReadMessageIcon1P2GenText,
                Source = new StringValueWrapper(GenerateContentUrl(@"Images\Mail\read.png"))
            };
            // The image is returned for the state cell to add.
            return imgReadMessageIcon1P2Gen;
        }

        /// <summary>
        /// UI element constructor for tableCell
        /// </summary>
        public virtual MVCViewTableCell InitializeMessageResultsElementsMessageRowSubjectCellElement(MVCViewElement parent, Fenlalio.CommonLibrary.MvcBase.Messages.Models.GetMessagesByMessageBoxAddressQueryResultSetModelValueNode announcementsItem, int rowIdxAnnouncements, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // This cell sets no CSS class, width or row span, so it covers one row and one column.
            // Its only child is the detail link.
            MVCViewTableCell trMessageRowTdSubjectCell = new MVCViewTableCell()
            {
                Controller = this,
                Id = string.Format("rpteMessageResultsElements_{0}_trMessageRow_{1}_tdSubjectCell", rowIdxWidgets, rowIdxAnnouncements),
                ParentElement = parent,
                ChildElements = new MVCViewElementCollection<MVCViewElement>()
            };

            #region Elements

            /* < MVC_ELEMENT MessageResultsElements_MessageRow_TdSubjectCell_DetailLink @!$BusinessLine.Tendering.OpportunityDossierWorkArea$@ @!MessageResultsElements@@$@!MessageRow@@$@!TdSubjectCell@@$ @!Announcements@@Text$*/
			var MessageResultsElements_MessageRow_TdSubjectCell_DetailLink = InitializeMessageResultsElementsMessageRowSubjectCellDetailLinkElement(trMessageRowTdSubjectCell
                                                                                                                                                   , announcementsItem
                                                                                                                                                   , rowIdxAnnouncements
                                                                                                                                                   , item, rowIdxWidgets);
			// The detail link is built from the same message node and indexes, so its Id can
			// follow the same per-row pattern.
			trMessageRowTdSubjectCell.ChildElements.Add(MessageResultsElements_MessageRow_TdSubjectCell_DetailLink);
			#endregion

            // The cell is returned for the message row to add as its second column.
            return trMessageRowTdSubjectCell;
        }
    }
}
