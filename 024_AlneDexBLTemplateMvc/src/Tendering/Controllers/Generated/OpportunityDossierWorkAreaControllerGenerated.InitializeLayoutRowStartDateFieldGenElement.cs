/*
 * Builds part of the view tree for an e-auction widget row: a read-only start date box, a row with
 * a bold "Expected End Date" label and a read-only date box, and a row holding a line break and an
 * "Open E-Auction" link. Each row method creates its element, gives it an empty cell or child
 * collection, calls the next initializer with that element as the parent, and adds the result in
 * call order. Every element points back to this controller, and its Id ends in or contains
 * rowIdxWidgets, so repeated widget rows get distinct ids. The date box methods read values from
 * Model, and when a date node is enabled they also write a NodeId onto it, so Model is state
 * shared with the rest of the controller.
 */
using System;
using System.Collections.Generic;
using System.Web;
using Fenlalio.CommonLibrary;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.EntitiesBase;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Configuration;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers.Extensions;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Collections;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.Translator.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts;
using AlneDex.BLTemplate.Services.Contracts.Requests;
using AlneDex.BLTemplate.Services.Contracts.Responses;
using AlneDex.BLTemplate.Mvc.Tendering.Controllers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Marketplace.Controllers;
using AlneDex.Mvc.Marketplace.ProcedureProfile.Models;
using AlneDex.ProcurementProcedureProfile.Engine.Mvc;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Controller

    public abstract partial class OpportunityDossierWorkAreaControllerGenerated : ProcedureDocumentControllerBase<OpportunityDossierWorkAreaModel>
    {
        #region LayoutRowStartDateFieldGenElement

        /// <summary>
        /// Builds the disabled date box for the auction start date. Its Id and Name are suffixed
        /// with the widget row index, so row 3 yields "dtmbLayoutRowStartDateFieldGen_3" for both.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeLayoutRowStartDateFieldGenElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // One empty wrapper instance is shared by HelpText and Title, so the box shows no
            // tooltip or help text.
            StringValueWrapper dateFieldGenHelpTextExpr = new StringValueWrapper("");
            MVCViewDateTimeBox dateFieldGenElement = new MVCViewDateTimeBox("BusinessLine.Tendering.OpportunityDossierWorkArea.dtmbLayoutRowStartDateFieldGen@");
            dateFieldGenElement.Controller = this;
            dateFieldGenElement.Id = $"dtmbLayoutRowStartDateFieldGen_{rowIdxWidgets}";
            dateFieldGenElement.Name = $"dtmbLayoutRowStartDateFieldGen_{rowIdxWidgets}";
            // The lambda reads Model.AuctionStartDate each time it is invoked, so it follows a
            // later replacement of the model or node, whereas Value below is assigned the node as
            // it is at build time.
            dateFieldGenElement.ValueNode = () => Model.AuctionStartDate;
            // The box is always built disabled, whatever the IsEnabled flag on the model node
            // says; that flag only decides the NodeId step further down.
            dateFieldGenElement.IsEnabled = false;
            dateFieldGenElement.ParentElement = parent;
            dateFieldGenElement.HelpText = dateFieldGenHelpTextExpr;
            dateFieldGenElement.Title = dateFieldGenHelpTextExpr;
            dateFieldGenElement.Value = this.Model.AuctionStartDate;

            // ValidateWorkingHours runs once here, and its result is frozen into a
            // BooleanValueWrapper. It receives the element after Id, Name and value are set,
            // together with the model path key "Model_AuctionStartDate".
            dateFieldGenElement.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(
                dateFieldGenElement,
                "Model_AuctionStartDate"));

            // ReferenceEquals bypasses any overloaded equality operator on the node type, and the
            // null test must come first so that IsEnabled is never read on a missing node. Only an
            // enabled node gets a NodeId.
            if (!ReferenceEquals(Model.AuctionStartDate, null) && Model.AuctionStartDate.IsEnabled)
            {
                // The identifier is tied to the model node and named with a "_txt_" infix, so row
                // 0 gives "dtmbLayoutRowStartDateFieldGen_txt_0". Because it is stored on the
                // shared model node, building several rows leaves the name from the last call in
                // place.
                MVCViewElementNodeIdentifier id = new MVCViewElementNodeIdentifier(Model.AuctionStartDate);
                id.Name = $"dtmbLayoutRowStartDateFieldGen_txt_{rowIdxWidgets}";
                Model.AuctionStartDate.NodeId = id;
            }

            return dateFieldGenElement;
        }

        #endregion LayoutRowStartDateFieldGenElement

        #region LayoutRowExpectedEndDateLabelCellElement


        /// <summary>
        /// Builds the expected end date table row with exactly two cells: the label cell, then the
        /// field cell. The order of the two Add calls sets the column order.
        /// </summary>
        public virtual MVCViewTableRow InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableLayoutRowExpectedEndDateElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewTableRow rowLayoutRowExpectedEndDateElement = new MVCViewTableRow(null);
            rowLayoutRowExpectedEndDateElement.Controller = this;
            // The Id spells out the element path (widget row, cell, summary, padding div, layout
            // table, row) with the widget row index inserted after "trWidgetEAuction_".
            rowLayoutRowExpectedEndDateElement.Id = $"trWidgetEAuction_{rowIdxWidgets}_tdCell1_sumEAuction_divPaddingDiv_tblLayoutTable_trLayoutRowExpectedEndDate";
            rowLayoutRowExpectedEndDateElement.ParentElement = parent;
            // This is an alias to the same row object, not a copy; cells added through it land on
            // the row that is returned.
            MVCViewTableRow layoutRowExpectedEndDateRowElement = rowLayoutRowExpectedEndDateElement;
            // The cell collection must exist before the Add calls below, or they would have
            // nothing to add to.
            layoutRowExpectedEndDateRowElement.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell sumExpectedEndDateGenCellElement;
            MVCViewTableCell layoutRowExpectedEndDateLabelCellElement;
            // The row itself is passed as parent, so the label cell's ParentElement points at this
            // row.
            sumExpectedEndDateGenCellElement = InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableLayoutRowExpectedEndDateLayoutRowExpectedEndDateLabelCellElement(layoutRowExpectedEndDateRowElement, item, rowIdxWidgets);
            layoutRowExpectedEndDateLabelCellElement = sumExpectedEndDateGenCellElement;
            layoutRowExpectedEndDateRowElement.Cells.Add(layoutRowExpectedEndDateLabelCellElement);

            MVCViewTableCell sumExpectedEndDateGenFieldCellCellElement;
            MVCViewTableCell layoutRowExpectedEndDateFieldCellElement;
            sumExpectedEndDateGenFieldCellCellElement = InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableLayoutRowExpectedEndDateLayoutRowExpectedEndDateFieldCellElement(layoutRowExpectedEndDateRowElement, item, rowIdxWidgets);
            layoutRowExpectedEndDateFieldCellElement = sumExpectedEndDateGenFieldCellCellElement;
            layoutRowExpectedEndDateRowElement.Cells.Add(layoutRowExpectedEndDateFieldCellElement);

            return rowLayoutRowExpectedEndDateElement;
        }
        /// <summary>
        /// Builds the label cell, whose only child is the bold "Expected End Date" span. Its Id
        /// extends the row Id with "_tdLayoutRowExpectedEndDateLabelCell".
        /// </summary>
        public virtual MVCViewTableCell InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableLayoutRowExpectedEndDateLayoutRowExpectedEndDateLabelCellElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewTableCell cellLayoutRowExpectedEndDateLabelCellElement = new MVCViewTableCell(null);
            cellLayoutRowExpectedEndDateLabelCellElement.Controller = this;
            cellLayoutRowExpectedEndDateLabelCellElement.Id = $"trWidgetEAuction_{rowIdxWidgets}_tdCell1_sumEAuction_divPaddingDiv_tblLayoutTable_trLayoutRowExpectedEndDate_tdLayoutRowExpectedEndDateLabelCell";
            cellLayoutRowExpectedEndDateLabelCellElement.ParentElement = parent;
            MVCViewTableCell layoutRowExpectedEndDateLabelCellCompositeElement = cellLayoutRowExpectedEndDateLabelCellElement;
            layoutRowExpectedEndDateLabelCellCompositeElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewElement sumExpectedEndDateGenElement;
            MVCViewSpan expectedEndDateGenElement;
            sumExpectedEndDateGenElement = InitializeExpectedEndDateGenElement(layoutRowExpectedEndDateLabelCellCompositeElement, item, rowIdxWidgets);
            // The initializer's declared return type is already MVCViewSpan, so this cast passes
            // the span through unchanged. A null result would be added to the collection as null.
            expectedEndDateGenElement = (sumExpectedEndDateGenElement as MVCViewSpan);
            layoutRowExpectedEndDateLabelCellCompositeElement.ChildElements.Add(expectedEndDateGenElement);
            return layoutRowExpectedEndDateLabelCellCompositeElement;
        }
        #region expectedEndDateGenSpanElement

        /// <summary>
        /// Builds the label span. One wrapper holding "Expected End Date" serves as HelpText, Title
        /// and visible Text, and the "Bold" CSS class sets its style.
        /// </summary>
        public virtual MVCViewSpan InitializeExpectedEndDateGenElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            StringValueWrapper expectedEndDateGenHelpTextExpr = new StringValueWrapper("Expected End Date");
            MVCViewSpan expectedEndDateGenSpan = new MVCViewSpan("BusinessLine.Tendering.OpportunityDossierWorkArea.spnExpectedEndDateGen@");
            expectedEndDateGenSpan.Controller = this;
            expectedEndDateGenSpan.Id = $"spnExpectedEndDateGen_{rowIdxWidgets}";
            expectedEndDateGenSpan.CssClass = "Bold";
            expectedEndDateGenSpan.ParentElement = parent;
            expectedEndDateGenSpan.HelpText = expectedEndDateGenHelpTextExpr;
            expectedEndDateGenSpan.Title = expectedEndDateGenHelpTextExpr;
            expectedEndDateGenSpan.Text = expectedEndDateGenHelpTextExpr;

            // The sentence-values attribute is emitted only when Text holds a
            // StringFormatValueWrapper at run time.
            if (expectedEndDateGenSpan.Text is StringFormatValueWrapper)
            {
                // Each format value becomes an anonymous object with an empty ResourceKey and
                // either its value or an empty string when HasValue is false. The list order
                // follows the wrapper's Values order, and the list is serialized into the
                // "data-sentencevalues" HTML attribute.
                List<object> expectedEndDateGenSpanSentenceValues = new List<object>();
                StringFormatValueWrapper expectedEndDateGenSpanFormatValueWrapper = expectedEndDateGenSpan.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> iValueWrapper in expectedEndDateGenSpanFormatValueWrapper.Values)
                    expectedEndDateGenSpanSentenceValues.Add(new
                    {
                        ResourceKey =
                            String.Empty,
                        Value = iValueWrapper.HasValue ? iValueWrapper.Value : String.Empty
                    });
                expectedEndDateGenSpan.Attributes["data-sentencevalues"] = expectedEndDateGenSpanSentenceValues.SerializeToHtmlAttribute();
            }
            return expectedEndDateGenSpan;
        }

        #endregion ExpectedEndDateGenSpanElement

        /// <summary>
        /// Builds the field cell for the expected end date and adds the date box as its only child.
        /// The parent passed down is the composite cell, so the box's ParentElement is this cell.
        /// </summary>
        public virtual MVCViewTableCell InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableLayoutRowExpectedEndDateLayoutRowExpectedEndDateFieldCellElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewTableCell cellLayoutRowExpectedEndDateFieldCellElement = new MVCViewTableCell(null);
            cellLayoutRowExpectedEndDateFieldCellElement.Controller = this;
            cellLayoutRowExpectedEndDateFieldCellElement.Id = $"trWidgetEAuction_{rowIdxWidgets}_tdCell1_sumEAuction_divPaddingDiv_tblLayoutTable_trLayoutRowExpectedEndDate_tdLayoutRowExpectedEndDateFieldCell";
            cellLayoutRowExpectedEndDateFieldCellElement.ParentElement = parent;
            MVCViewTableCell layoutRowExpectedEndDateFieldCellCompositeElement = cellLayoutRowExpectedEndDateFieldCellElement;
            layoutRowExpectedEndDateFieldCellCompositeElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewElement sumExpectedEndDateGenFieldCellElement;
            MVCViewDateTimeBox expectedEndDateGenFieldElement;
            sumExpectedEndDateGenFieldCellElement = InitializeLayoutRowExpectedEndDateFieldGenElement(layoutRowExpectedEndDateFieldCellCompositeElement, item, rowIdxWidgets);
            // As with the span cell, the initializer already returns MVCViewDateTimeBox, so the
            // cast only passes the same reference along.
            expectedEndDateGenFieldElement = (sumExpectedEndDateGenFieldCellElement as MVCViewDateTimeBox);
            layoutRowExpectedEndDateFieldCellCompositeElement.ChildElements.Add(expectedEndDateGenFieldElement);
            return layoutRowExpectedEndDateFieldCellCompositeElement;
        }

        #region WidgetEAuctionCell1EAuctionPaddingDivLayoutTabl_LayoutRowExpectedEndDateFieldGenElement

        /// <summary>
        /// Builds the disabled box for the auction's expected end date. It mirrors the start date
        /// box, with "dtmbLayoutRowExpectedEndDateFieldGen" as the Id and Name prefix and
        /// "Model_AuctionExpectedEndDate" as the working-hours key.
        /// </summary>
        public virtual MVCViewDateTimeBox InitializeLayoutRowExpectedEndDateFieldGenElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            StringValueWrapper expectedEndDateGenFieldHelpTextExpr = new StringValueWrapper("");
            MVCViewDateTimeBox expectedEndDateGenFieldElement = new MVCViewDateTimeBox("BusinessLine.Tendering.OpportunityDossierWorkArea.dtmbLayoutRowExpectedEndDateFieldGen@");
            expectedEndDateGenFieldElement.Controller = this;
            expectedEndDateGenFieldElement.Id = $"dtmbLayoutRowExpectedEndDateFieldGen_{rowIdxWidgets}";
            expectedEndDateGenFieldElement.Name = $"dtmbLayoutRowExpectedEndDateFieldGen_{rowIdxWidgets}";
            // The lambda reads Model.AuctionExpectedEndDate again on each call, while Value takes
            // the node present when the box is built.
            expectedEndDateGenFieldElement.ValueNode = () => Model.AuctionExpectedEndDate;
            expectedEndDateGenFieldElement.IsEnabled = false;
            expectedEndDateGenFieldElement.ParentElement = parent;
            expectedEndDateGenFieldElement.HelpText = expectedEndDateGenFieldHelpTextExpr;
            expectedEndDateGenFieldElement.Title = expectedEndDateGenFieldHelpTextExpr;
            expectedEndDateGenFieldElement.Value = this.Model.AuctionExpectedEndDate;

            // The working-hours flag is computed once, here, and is not recomputed if the model
            // changes after the box is built.
            expectedEndDateGenFieldElement.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(
                expectedEndDateGenFieldElement,
                "Model_AuctionExpectedEndDate"));

            // The null test guards the IsEnabled read. An enabled node is tagged with
            // "dtmbLayoutRowExpectedEndDateFieldGen_txt_" plus the row index, overwriting any
            // NodeId an earlier call put on the same shared node.
            if (!ReferenceEquals(Model.AuctionExpectedEndDate, null) && Model.AuctionExpectedEndDate.IsEnabled)
            {
                MVCViewElementNodeIdentifier id = new MVCViewElementNodeIdentifier(Model.AuctionExpectedEndDate);
                id.Name = $"dtmbLayoutRowExpectedEndDateFieldGen_txt_{rowIdxWidgets}";
                Model.AuctionExpectedEndDate.NodeId = id;
            }

            return expectedEndDateGenFieldElement;
        }

        #endregion WidgetEAuctionCell1EAuctionPaddingDivLayoutTabl_LayoutRowExpectedEndDateFieldGenElement

        #endregion LayoutRowExpectedEndDateLabelCellElement

        #region LayoutRowLinkElement


        /// <summary>
        /// Builds the link row. It holds a single separator cell that contains both the line break
        /// and the link.
        /// </summary>
        public virtual MVCViewTableRow InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableLayoutRowLinkElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewTableRow rowLayoutRowLinkElement = new MVCViewTableRow(null);
            rowLayoutRowLinkElement.Controller = this;
            rowLayoutRowLinkElement.Id = $"trWidgetEAuction_{rowIdxWidgets}_tdCell1_sumEAuction_divPaddingDiv_tblLayoutTable_trLayoutRowLink";
            rowLayoutRowLinkElement.ParentElement = parent;
            MVCViewTableRow layoutRowLinkRowElement = rowLayoutRowLinkElement;
            // The cell collection is created empty before the single Add, so the row ends up with
            // exactly one cell.
            layoutRowLinkRowElement.Cells = new MVCViewTableCellCollection();
            MVCViewTableCell sumLayoutRowLinkLayoutRowSeparatorCellCellElement;
            MVCViewTableCell layoutRowLinkLayoutRowSeparatorCellElement;
            sumLayoutRowLinkLayoutRowSeparatorCellCellElement = InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableLayoutRowLinkLayoutRowSeparatorCellElement(layoutRowLinkRowElement, item, rowIdxWidgets);
            layoutRowLinkLayoutRowSeparatorCellElement = sumLayoutRowLinkLayoutRowSeparatorCellCellElement;
            layoutRowLinkRowElement.Cells.Add(layoutRowLinkLayoutRowSeparatorCellElement);

            return rowLayoutRowLinkElement;
        }
        /// <summary>
        /// Builds the separator cell with a column span of 2, so it stretches across the label and
        /// field columns of the date rows. Children are added in order: first the line break, then
        /// the link, which therefore renders below the break.
        /// </summary>
        public virtual MVCViewTableCell InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableLayoutRowLinkLayoutRowSeparatorCellElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewTableCell cellLayoutRowSeparatorCellElement = new MVCViewTableCell(null);
            cellLayoutRowSeparatorCellElement.Controller = this;
            cellLayoutRowSeparatorCellElement.Id = $"trWidgetEAuction_{rowIdxWidgets}_tdCell1_sumEAuction_divPaddingDiv_tblLayoutTable_trLayoutRowLink_tdLayoutRowSeparatorCell";
            cellLayoutRowSeparatorCellElement.ParentElement = parent;
            cellLayoutRowSeparatorCellElement.ColumnSpan = (new IntValueWrapper(2));
            MVCViewTableCell layoutRowSeparatorCellCompositeElement = cellLayoutRowSeparatorCellElement;
            layoutRowSeparatorCellCompositeElement.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            MVCViewElement sumLayoutRowSeparatorBreaklineElement;
            MVCViewBreakline layoutRowSeparatorBreaklineElement;
            // The breakline initializer is called with the composite cell as parent before the
            // link, and that call order is what fixes the break above the link.
            sumLayoutRowSeparatorBreaklineElement = InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableLayoutRowLinkLayoutRowSeparatorCellBreaklineElement(layoutRowSeparatorCellCompositeElement, item, rowIdxWidgets);
            layoutRowSeparatorBreaklineElement = (sumLayoutRowSeparatorBreaklineElement as MVCViewBreakline);
            layoutRowSeparatorCellCompositeElement.ChildElements.Add(layoutRowSeparatorBreaklineElement);
            MVCViewElement sumOpenEAuctionLinkP3GenElement;
            MVCViewLink openEAuctionLinkP3GenElement;
            // The link is added as the second child of the same cell, after the break, and
            // receives the cell as its parent.
            sumOpenEAuctionLinkP3GenElement = InitializeOpenEAuctionLinkP3GenElement(layoutRowSeparatorCellCompositeElement, item, rowIdxWidgets);
            openEAuctionLinkP3GenElement = (sumOpenEAuctionLinkP3GenElement as MVCViewLink);
            layoutRowSeparatorCellCompositeElement.ChildElements.Add(openEAuctionLinkP3GenElement);
            cellLayoutRowSeparatorCellElement.ColumnSpan = (new IntValueWrapper(2));
            return layoutRowSeparatorCellCompositeElement;
        }
        #region WidgetEAuctionCell1EAuctionPaddingDivLayoutTabl_LayoutRowLinkLayoutRowSeparatorCellBreaklineElement

        /// <summary>
        /// Builds a bare line break carrying only controller, Id and parent, with no text or
        /// wrappers. Its Id extends the separator cell Id with "_brkBreakline".
        /// </summary>
        public virtual MVCViewBreakline InitializeWidgetEAuctionCell1EAuctionPaddingDivLayoutTableLayoutRowLinkLayoutRowSeparatorCellBreaklineElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            MVCViewBreakline layoutRowSeparatorBreaklineElement = new MVCViewBreakline(null);
            layoutRowSeparatorBreaklineElement.Controller = this;
            layoutRowSeparatorBreaklineElement.Id = $"trWidgetEAuction_{rowIdxWidgets}_tdCell1_sumEAuction_divPaddingDiv_tblLayoutTable_trLayoutRowLink_tdLayoutRowSeparatorCell_brkBreakline";
            layoutRowSeparatorBreaklineElement.ParentElement = parent;
            return layoutRowSeparatorBreaklineElement;
        }

        #endregion WidgetEAuctionCell1EAuctionPaddingDivLayoutTabl_LayoutRowLinkLayoutRowSeparatorCellBreaklineElement

        #region OpenEAuctionLinkP3GenElement

        /// <summary>
        /// Builds the "Open E-Auction" link, styled as a button through the FenlalioBlueButton
        /// class.
        /// </summary>
        public virtual MVCViewLink InitializeOpenEAuctionLinkP3GenElement(MVCViewElement parent, StepMetaDataRegionModelValueNode item, int rowIdxWidgets)
        {
            // One wrapper holding "Open E-Auction" serves as help text, tooltip and visible link
            // text.
            StringValueWrapper openEAuctionLinkP3HelpTextExpr = new StringValueWrapper("Open E-Auction");
            MVCViewLink openEAuctionLinkP3GenLink = new MVCViewLink("BusinessLine.Tendering.OpportunityDossierWorkArea.lnkOpenEAuctionLinkP3Gen@");
            openEAuctionLinkP3GenLink.Controller = this;
            openEAuctionLinkP3GenLink.Id = $"lnkOpenEAuctionLinkP3Gen_{rowIdxWidgets}";
            // The "FenlalioBlueButton" class makes the link render as a button, as the summary
            // states.
            openEAuctionLinkP3GenLink.CssClass = "FenlalioBlueButton";
            openEAuctionLinkP3GenLink.ParentElement = parent;
            openEAuctionLinkP3GenLink.HelpText = openEAuctionLinkP3HelpTextExpr;
            openEAuctionLinkP3GenLink.Title = openEAuctionLinkP3HelpTextExpr;
            openEAuctionLinkP3GenLink.Text = openEAuctionLinkP3HelpTextExpr;
            // The delegate always returns true, so the link opens in a new window for every row.
            openEAuctionLinkP3GenLink.OpenInNewWindow = new DelegateValueWrapper<bool>((() => true));

            // As with the label span, the "data-sentencevalues" attribute is written only when
            // Text holds a StringFormatValueWrapper. Missing values are written as empty strings,
            // and every ResourceKey is empty.
            if (openEAuctionLinkP3GenLink.Text is StringFormatValueWrapper)
            {
                List<object> openEAuctionLinkP3GenLinkSentenceValues = new List<object>();
                StringFormatValueWrapper openEAuctionLinkP3GenLinkFormatValueWrapper = openEAuctionLinkP3GenLink.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> iValueWrapper in openEAuctionLinkP3GenLinkFormatValueWrapper.Values)
                    openEAuctionLinkP3GenLinkSentenceValues.Add(new
                    {
                        ResourceKey =
                            String.Empty,
                        Value = iValueWrapper.HasValue ? iValueWrapper.Value : String.Empty
                    });
                openEAuctionLinkP3GenLink.Attributes["data-sentencevalues"] = openEAuctionLinkP3GenLinkSentenceValues.SerializeToHtmlAttribute();
            }
            // Href is assigned last, from EAuctionLink() evaluated once at build time, so the link
            // keeps that target even if the underlying data changes later.
            openEAuctionLinkP3GenLink.Href = EAuctionLink();
            return openEAuctionLinkP3GenLink;
        }
        #endregion OpenEAuctionLinkP3GenElement

        #endregion LayoutRowLinkElement

    }
    #endregion Controller
}
