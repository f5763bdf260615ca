/*
 * Builds, top-down in one pass, the view-element trees for two dashboard rows of the buyer work
 * area. The first row holds a cell that embeds a separate widget controller through an include
 * element. The second holds a summary widget with a see-more modal trigger, a header button and a
 * padded body that holds an empty-state message and a list table. Each Initialize method creates
 * one element, sets Controller to this, derives its Id from rowIdxWidgets, links it to the given
 * parent, and calls the next Initialize method for its children. All methods are virtual, so a
 * subclass can replace any single node while keeping the rest of the tree.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
    using System;
    using System.Collections.Generic;
    using System.Web;
    using System.Web.UI;
    using Fenlalio.CommonLibrary.Collections;
    using Fenlalio.CommonLibrary.Common;
    using Fenlalio.CommonLibrary.MvcLib.Context;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    
    
    public abstract partial class BuyerWorkAreaControllerGenerated : AlneDex.ProcurementProcedureProfile.Engine.Mvc.BuyerDossierDocumentControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel>
    {

        /// <summary>
        /// Builds the row for the interested-suppliers widget and its single cell. For
        /// rowIdxWidgets 3 the row Id is "trWidgetSuppliersInterested_3" and the cell Id becomes
        /// "trWidgetSuppliersInterested_3_tdCell1", so Ids stay distinct only while each row index
        /// is used once per page.
        /// </summary>
        public virtual MVCViewTableRow InitializeWidgetSuppliersInterestedElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, Int32 rowIdxWidgets)
        {
            MVCViewTableRow element;
            MVCViewTableCell cell1Element;
            element = new MVCViewTableRow(null);
            element.Controller = this;
            element.Id = string.Format("trWidgetSuppliersInterested_{0}", rowIdxWidgets);
            element.ParentElement = parent;
            {
                // The Cells collection is created before the child is built, and the child
                // receives this row as its parent, so the parent link and the collection
                // membership point at the same row.
                element.Cells = new MVCViewTableCellCollection();
                cell1Element = InitializeWidgetSuppliersInterestedCell1Element(element, item, rowIdxWidgets);
                element.Cells.Add(cell1Element);
            }
            return element;
        }

        /// <summary>
        /// Wraps the include element in a cell; the cell's ChildElements holds only that include.
        /// </summary>
        public virtual MVCViewTableCell InitializeWidgetSuppliersInterestedCell1Element(MVCViewElement parent, StepMetaDataRegionModelValueNode item, Int32 rowIdxWidgets)
        {
            MVCViewTableCell element;
            MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetSuppliersInterestedController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetSuppliersInterestedModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel> incInterestedSuppliersWidgetElement;
            element = new MVCViewTableCell(null);
            element.Controller = this;
            element.Id = string.Format("trWidgetSuppliersInterested_{0}_tdCell1", rowIdxWidgets);
            element.ParentElement = parent;
            {
                element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                incInterestedSuppliersWidgetElement = InitializeInterestedSuppliersWidgetElement(element, item, rowIdxWidgets);
                element.ChildElements.Add(incInterestedSuppliersWidgetElement);
            }
            return element;
        }

        /// <summary>
        /// Creates the include that embeds the interested-suppliers widget controller and its model
        /// inside this controller's model. Id and Name are both
        /// "incInterestedSuppliersWidget_{index}", for example "incInterestedSuppliersWidget_3".
        /// RenderElementId, by contrast, is the same fixed string for every row index.
        /// </summary>
        public virtual MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetSuppliersInterestedController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetSuppliersInterestedModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel> InitializeInterestedSuppliersWidgetElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, Int32 rowIdxWidgets)
        {
            MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetSuppliersInterestedController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetSuppliersInterestedModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel> element;
            element = new MVCViewInclude<AlneDex.BLTemplate.Mvc.Tendering.Controllers.WidgetSuppliersInterestedController, AlneDex.BLTemplate.Mvc.Tendering.Models.WidgetSuppliersInterestedModel, AlneDex.BLTemplate.Mvc.Tendering.Models.BuyerWorkAreaModel>("");
            element.Controller = this;
            element.Id = string.Format("incInterestedSuppliersWidget_{0}", rowIdxWidgets);
            element.Name = string.Format("incInterestedSuppliersWidget_{0}", rowIdxWidgets);
            element.ParentElement = parent;
            element.RenderElementId = "WidgetSuppliersInterestedContainer";
            // The model creator is given this controller's Model, the region item and the row
            // index when the tree is built. The embedded widget's model is therefore tied to the
            // same item and index as the include that holds it.
            element.ModelCreator = new BuyerWorkAreaInterestedSuppliersWidgetModelCreator(this.Model, item, rowIdxWidgets);
            return element;
        }

        /// <summary>
        /// Same row-then-cell pattern as the interested-suppliers row, but with the
        /// "trWidgetSuppliersInterestedInReplying_" prefix and a summary widget in the cell instead
        /// of an include.
        /// </summary>
        public virtual MVCViewTableRow InitializeWidgetSuppliersInterestedInReplyingElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, Int32 rowIdxWidgets)
        {
            MVCViewTableRow element;
            MVCViewTableCell cell1Element;
            element = new MVCViewTableRow(null);
            element.Controller = this;
            element.Id = string.Format("trWidgetSuppliersInterestedInReplying_{0}", rowIdxWidgets);
            element.ParentElement = parent;
            {
                element.Cells = new MVCViewTableCellCollection();
                cell1Element = InitializeWidgetSuppliersInterestedInReplyingCell1Element(element, item, rowIdxWidgets);
                element.Cells.Add(cell1Element);
            }
            return element;
        }

        /// <summary>
        /// The cell's only child is the summary widget; its Id extends this cell's Id with
        /// "_sumSuppliersInterestedInReplying".
        /// </summary>
        public virtual MVCViewTableCell InitializeWidgetSuppliersInterestedInReplyingCell1Element(MVCViewElement parent, StepMetaDataRegionModelValueNode item, Int32 rowIdxWidgets)
        {
            MVCViewTableCell element;
            MVCViewSummaryWidget sumSuppliersInterestedInReplyingElement;
            element = new MVCViewTableCell(null);
            element.Controller = this;
            element.Id = string.Format("trWidgetSuppliersInterestedInReplying_{0}_tdCell1", rowIdxWidgets);
            element.ParentElement = parent;
            {
                element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                sumSuppliersInterestedInReplyingElement = InitializeWidgetSuppliersInterestedInReplyingCell1SuppliersInterestedInReplyingElement(element, item, rowIdxWidgets);
                element.ChildElements.Add(sumSuppliersInterestedInReplyingElement);
            }
            return element;
        }

        /// <summary>
        /// Configures the summary widget. HelpText and Title share one wrapper instance, while
        /// WidgetTitle gets its own wrapper with the same text. The elevator is off, the title is
        /// shown, the content starts open, and the open-content position is left to Auto. Header
        /// and body collections are created here before any child is added to them.
        /// </summary>
        public virtual MVCViewSummaryWidget InitializeWidgetSuppliersInterestedInReplyingCell1SuppliersInterestedInReplyingElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, Int32 rowIdxWidgets)
        {
            StringValueWrapper sumSuppliersInterestedInReplyingHelpText = new StringValueWrapper("Suppliers Interested in Replying");
            MVCViewSummaryWidget element;
            MVCViewButton lnkPublishInterestedReplyingListElement;
            MVCViewDiv divPaddingElement;
            element = new MVCViewSummaryWidget("BusinessLine.Tendering.BuyerWorkArea.trWidgetSuppliersInterestedInReplying@_tdCell1_sumSuppliersInterestedInReplying");
            element.Controller = this;
            element.Id = string.Format("trWidgetSuppliersInterestedInReplying_{0}_tdCell1_sumSuppliersInterestedInReplying", rowIdxWidgets);
            element.ParentElement = parent;
            element.HelpText = sumSuppliersInterestedInReplyingHelpText;
            element.Title = sumSuppliersInterestedInReplyingHelpText;
            element.HeaderChildElements = new MVCViewElementCollection<MVCViewElement>();
            element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            element.WidgetTitle = new StringValueWrapper("Suppliers Interested in Replying");
            element.UseElevator = BooleanValueWrapper.FALSE;
            element.ShowTitle = BooleanValueWrapper.TRUE;
            element.ContentStartsClosed = new BooleanValueWrapper(false);
            element.OpenContentPosition = SummaryWidgetOpenContentPosition.Auto;
            // The see-more trigger opens a modal with a fixed dialog id, loading the View action
            // of the PublishInterestedInReplyingListSupport controller in this controller's area.
            // Escape does not close the modal, ModalClose is enabled, and the iframe scroll bar is
            // on while the outer scroll bar is off.
            MVCViewElementOpenNewModalSupportViewTrigger seeMoreOnClickTrigger1 = new MVCViewElementOpenNewModalSupportViewTrigger();
            seeMoreOnClickTrigger1.ModalDialogId = "PublishInterestedInReplyingListSupportModalId";
            seeMoreOnClickTrigger1.ScrollBar = false;
            seeMoreOnClickTrigger1.EscClose = false;
            seeMoreOnClickTrigger1.ModalClose = true;
            seeMoreOnClickTrigger1.ShowTitle = true;
            seeMoreOnClickTrigger1.IframeScrollBar = true;
            seeMoreOnClickTrigger1.AreaName = AREA_NAME;
            seeMoreOnClickTrigger1.ControllerName = "PublishInterestedInReplyingListSupport";
            seeMoreOnClickTrigger1.ActionName = "View";
            // SeeMore is dereferenced without being assigned here, so this relies on the summary
            // widget's constructor providing SeeMore and its OnClick collection.
            element.SeeMore.OnClick.Add(seeMoreOnClickTrigger1);
            // Runs after the trigger is attached and receives the SeeMore element itself, so
            // whatever it configures applies to the element that already carries the modal
            // trigger.
            this.GetServiceActionConfiguration(new string[] {
                        ""}, element.SeeMore);
            // The button goes into HeaderChildElements, separate from ChildElements, which gets
            // only the padding div below.
            lnkPublishInterestedReplyingListElement = InitializePublishInterestedListAvailableElement(element, item, rowIdxWidgets);
            element.HeaderChildElements.Add(lnkPublishInterestedReplyingListElement);
            divPaddingElement = InitializeWidgetSuppliersInterestedInReplyingCell1SuppliersInterestedInReplyingPaddingElement(element, item, rowIdxWidgets);
            element.ChildElements.Add(divPaddingElement);
            return element;
        }

        /// <summary>
        /// Builds the body container with the OverflowHidden class. The empty-state span is always
        /// added before the list table. Both are always present in the tree; only the span's
        /// IsVisible delegate decides whether the empty message shows.
        /// </summary>
        public virtual MVCViewDiv InitializeWidgetSuppliersInterestedInReplyingCell1SuppliersInterestedInReplyingPaddingElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, Int32 rowIdxWidgets)
        {
            MVCViewDiv element;
            MVCViewSpan noSuppliersInterestedInReplying2GenElement;
            MVCViewTable tblSuppliersInterestedInReplyingListElement;
            element = new MVCViewDiv(null);
            element.Controller = this;
            element.Id = string.Format("trWidgetSuppliersInterestedInReplying_{0}_tdCell1_sumSuppliersInterestedInReplying_divPadding", rowIdxWidgets);
            element.CssClass = "OverflowHidden";
            element.ParentElement = parent;
            {
                element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                noSuppliersInterestedInReplying2GenElement = InitializeNoSuppliersInterestedInReplying2GenElement(element, item, rowIdxWidgets);
                element.ChildElements.Add(noSuppliersInterestedInReplying2GenElement);
                tblSuppliersInterestedInReplyingListElement = InitializeWidgetSuppliersInterestedInReplyingCell1SuppliersInterestedInReplyingPaddingSuppliersInterestedInReplyingListElement(element, item, rowIdxWidgets);
                element.ChildElements.Add(tblSuppliersInterestedInReplyingListElement);
            }
            return element;
        }

        /// <summary>
        /// Builds the empty-state message span. Text, HelpText and Title all share the same
        /// wrapper, so the message, tooltip and title read the same.
        /// </summary>
        public virtual MVCViewSpan InitializeNoSuppliersInterestedInReplying2GenElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, Int32 rowIdxWidgets)
        {
            StringValueWrapper noSuppliersInterestedInReplying2GenHelpText = new StringValueWrapper("You do not have any supplier interested in replying");
            MVCViewSpan element;
            List<Object> spnNoSuppliersInterestedInReplying2GenSentenceValues;
            StringFormatValueWrapper spnNoSuppliersInterestedInReplying2GenStringFormat;
            element = new MVCViewSpan("BusinessLine.Tendering.BuyerWorkArea.spnNoSuppliersInterestedInReplying2Gen@");
            element.Controller = this;
            element.Id = string.Format("spnNoSuppliersInterestedInReplying2Gen_{0}", rowIdxWidgets);
            element.CssClass = "PaddingTable SummaryWidgetNoElementsMessage";
            // IsVisible is a delegate, so it is evaluated when read rather than at build time and
            // reflects the model's list as it then stands. It is true when
            // SuppliersInterestedInReplyingList has no value or its ChildNodesCount equals 0. A
            // list with 2 child nodes hides the span, and a missing list shows it.
            element.IsVisible = new DelegateValueWrapper<System.Nullable<Boolean>>(() =>
            {
                return ((this.Model.SuppliersInterestedInReplyingList.HasValue == false) 
                            || (object.Equals(this.Model.SuppliersInterestedInReplyingList.Value.ChildNodesCount, 0) == true)) ? true : false;
            }
            );
            element.ParentElement = parent;
            element.HelpText = noSuppliersInterestedInReplying2GenHelpText;
            element.Title = noSuppliersInterestedInReplying2GenHelpText;
            element.Text = noSuppliersInterestedInReplying2GenHelpText;
            // This branch runs only when Text is a StringFormatValueWrapper. For each format value
            // it adds an object whose static6 is empty and whose static7 is the value, or empty
            // when the value is absent.
            if ((element.Text is StringFormatValueWrapper))
            {
                spnNoSuppliersInterestedInReplying2GenSentenceValues = new List<Object>();
                spnNoSuppliersInterestedInReplying2GenStringFormat = (element.Text as StringFormatValueWrapper);
                foreach(IValueWrapper<System.String> sentenceValue in spnNoSuppliersInterestedInReplying2GenStringFormat.Values)
                {
                    spnNoSuppliersInterestedInReplying2GenSentenceValues.Add(new {
                                static6 = string.Empty, 
                                static7 = (sentenceValue.HasValue == true) ? (sentenceValue.Value) : (string.Empty)});
                }
                // The collected list is serialized as JSON into the data-sentencevalues attribute,
                // one entry per format value in the order Values yields them.
                element.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute<List<Object>>(spnNoSuppliersInterestedInReplying2GenSentenceValues);
            }
            return element;
        }

        /// <summary>
        /// Builds the list table with the PaddingTable class. Its Id chains every ancestor segment,
        /// for example
        /// "trWidgetSuppliersInterestedInReplying_3_tdCell1_sumSuppliersInterestedInReplying_divPadding_tblSuppliersInterestedInReplyingList".
        /// Its single child is the repeater built by the next Initialize method, which is added
        /// whether or not the list is empty.
        /// </summary>
        public virtual MVCViewTable InitializeWidgetSuppliersInterestedInReplyingCell1SuppliersInterestedInReplyingPaddingSuppliersInterestedInReplyingListElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, Int32 rowIdxWidgets)
        {
            MVCViewTable element;
            MVCViewRepeater suppliersInterestedInReplyingListElement;
            element = new MVCViewTable(null);
            element.Controller = this;
            element.Id = string.Format("trWidgetSuppliersInterestedInReplying_{0}_tdCell1_sumSuppliersInterestedInReplying_divPadding_tblSuppliersInterestedInReplyingList", rowIdxWidgets);
            element.CssClass = "PaddingTable";
            element.ParentElement = parent;
            {
                element.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                suppliersInterestedInReplyingListElement = InitializeWidgetSuppliersInterestedInReplyingCell1SuppliersInterestedInReplyingPaddingSuppliersInterestedInReplyingListSuppliersInterestedInReplyingListElement(element, item, rowIdxWidgets);
                element.ChildElements.Add(suppliersInterestedInReplyingListElement);
            }
            return element;
        }
    }
}
