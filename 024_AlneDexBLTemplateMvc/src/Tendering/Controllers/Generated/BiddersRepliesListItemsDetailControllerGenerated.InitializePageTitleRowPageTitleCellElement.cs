/*
 * Builds, on demand, part of the view element tree for a bidder reply detail page: the page title
 * cell with its title element, and a chain of nested tables that ends in a cell holding three
 * field sets. Each Initialize method creates its element only while its backing field is null. It
 * sets Controller, Id and ParentElement, then calls each child's initializer and adds the child's
 * field to its own collection. Because every ParentElement is read from a field, a parent's field
 * is assigned before its child's initializer runs, and each method keeps that order. Calling a
 * method again once its field is set changes nothing.
 */
using System.Collections.Generic;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Common.Attributes;
using Fenlalio.CommonLibrary.Common.Enumerations;
using Fenlalio.CommonLibrary.DocumentsManager.Interfaces;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Client;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Serialization;
using Fenlalio.CommonLibrary.MvcLib.STS;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Events;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Layouts;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Entities;

namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    #region Controller
    public abstract partial class BiddersRepliesListItemsDetailControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.BiddersRepliesListItemsDetailModel>
    {
        /// <summary>
        /// Creates the title cell and fills it with the page title element. ParentElement takes
        /// whatever _trPageTitleRow holds at this moment, so the row's field should already be set,
        /// or the cell gets a null parent.
        /// </summary>
        public virtual void InitializePageTitleRowPageTitleCellElement()
        {
            if (_trPageTitleRowTdPageTitleCell == null)
            {
                _trPageTitleRowTdPageTitleCell = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"trPageTitleRow_tdPageTitleCell",
                    ParentElement = _trPageTitleRow,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                InitializeReplyDetailP2GenElement();
                // The child is added only after its initializer returns, when its own
                // ParentElement already points at this cell. If the title field was set earlier,
                // the initializer skips creation and the existing element is added here.
                _trPageTitleRowTdPageTitleCell.ChildElements.Add(_spnReplyDetailP2Gen);
            }
        }
        /// <summary>
        /// Creates the page title element, labelled with a fixed English string and keyed by the
        /// resource path passed to its constructor.
        /// </summary>
        public virtual void InitializeReplyDetailP2GenElement()
        {
            if (_spnReplyDetailP2Gen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three hold
                // the same object.
                var spValueWrapper = new StringValueWrapper("Reply Detail");
                _spnReplyDetailP2Gen = new MVCViewPageTitle(@"BusinessLine.Tendering.BiddersRepliesListItemsDetail.spnReplyDetailP2Gen")
                {
                    Controller = this,
                    Id = @"spnReplyDetailP2Gen",
                    ParentElement = _trPageTitleRowTdPageTitleCell,
                    HelpText = spValueWrapper,
                    Title = spValueWrapper,
                    Text = spValueWrapper
                };
                // The sentence values attribute is written only when Text is a
                // StringFormatValueWrapper; for any other wrapper type the element gets no
                // data-sentencevalues attribute.
                if (_spnReplyDetailP2Gen.Text is StringFormatValueWrapper)
                {
                    var sentenceValues = new List<object>();
                    var sfvw = _spnReplyDetailP2Gen.Text as StringFormatValueWrapper;
                    foreach (var vw in sfvw.Values)
                    {
                        // Each format value becomes an entry with an empty Id, and a value that
                        // has none becomes an empty string. For example, two values "A" and a
                        // missing one give two entries, the first with Value "A" and the second
                        // with Value "".
                        sentenceValues.Add(new { Id = "", Value = vw.HasValue ? vw.Value : string.Empty });
                    }
                    _spnReplyDetailP2Gen.Attributes["data-sentencevalues"] = sentenceValues.SerializeToHtmlAttribute();
                }
                
            }
        }
        /// <summary>
        /// Builds the content row of the render table. Rows keep their children in Cells, not
        /// ChildElements, so the child cell is added to Cells.
        /// </summary>
        public virtual void InitializeRenderElementRowContentElement()
        {
            if (_tblRenderElementTrRowContent == null)
            {
                _tblRenderElementTrRowContent = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = @"tblRenderElement_trRowContent",
                    ParentElement = _tblRenderElement,
                    Cells = new MVCViewTableCellCollection(),
                };
                InitializeRenderElementRowContentCell1Element();
                _tblRenderElementTrRowContent.Cells.Add(_tblRenderElementTrRowContentTdCell1);
            }
        }
        /// <summary>
        /// Creates the row's single cell, which exists only to hold the inner content table.
        /// </summary>
        public virtual void InitializeRenderElementRowContentCell1Element()
        {
            if (_tblRenderElementTrRowContentTdCell1 == null)
            {
                _tblRenderElementTrRowContentTdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"tblRenderElement_trRowContent_tdCell1",
                    ParentElement = _tblRenderElementTrRowContent,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                InitializeInnerContentElement();
                _tblRenderElementTrRowContentTdCell1.ChildElements.Add(_tblInnerContent);
            }
        }
        /// <summary>
        /// Creates the inner table with CSS class "Form" and gives it one row.
        /// </summary>
        public virtual void InitializeInnerContentElement()
        {
            if (_tblInnerContent == null)
            {
                _tblInnerContent = new MVCViewTable()
                {
                    Controller = this,
                    Id = @"tblInnerContent",
                    CssClass = "Form",
                    ParentElement = _tblRenderElementTrRowContentTdCell1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                InitializeInnerContentRow1Element();
                _tblInnerContent.ChildElements.Add(_tblInnerContentTrRow1);
            }
        }
        public virtual void InitializeInnerContentRow1Element()
        {
            if (_tblInnerContentTrRow1 == null)
            {
                _tblInnerContentTrRow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = @"tblInnerContent_trRow1",
                    ParentElement = _tblInnerContent,
                    Cells = new MVCViewTableCellCollection(),
                };
                InitializeInnerContentRow1Cell1Element();
                _tblInnerContentTrRow1.Cells.Add(_tblInnerContentTrRow1TdCell1);
            }
        }
        /// <summary>
        /// Creates the cell that holds the page's field sets.
        /// </summary>
        public virtual void InitializeInnerContentRow1Cell1Element()
        {
            if (_tblInnerContentTrRow1TdCell1 == null)
            {
                _tblInnerContentTrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"tblInnerContent_trRow1_tdCell1",
                    ParentElement = _tblInnerContentTrRow1,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                // The three field sets go into the collection in this order: bidder, submission
                // information, reply documents. Moving a pair of lines changes their order in
                // ChildElements.
                InitializeBidderP2GenElement();
                _tblInnerContentTrRow1TdCell1.ChildElements.Add(_fdsBidderP2Gen);
                InitializeSubmissionInformationP2GenElement();
                _tblInnerContentTrRow1TdCell1.ChildElements.Add(_fdsSubmissionInformationP2Gen);
                InitializeReplyDocumentsP2GenElement();
                _tblInnerContentTrRow1TdCell1.ChildElements.Add(_fdsReplyDocumentsP2Gen);
            }
        }
        /// <summary>
        /// Creates the bidder field set, labelled with a fixed string and keyed by its resource
        /// path. Its SentenceCode is that same path with ".ScreenElementHelpText" appended.
        /// </summary>
        public virtual void InitializeBidderP2GenElement()
        {
            if (_fdsBidderP2Gen == null)
            {
                var spValueWrapper = new StringValueWrapper("Bidder");
                _fdsBidderP2Gen = new MVCViewFieldSet(@"BusinessLine.Tendering.BiddersRepliesListItemsDetail.fdsBidderP2Gen")
                {
                    Controller = this,
                    Id = @"fdsBidderP2Gen",
                    ParentElement = _tblInnerContentTrRow1TdCell1,
                    HelpText = spValueWrapper,
                    Title = spValueWrapper,
                    Legend = spValueWrapper,
                    SentenceCode = "BusinessLine.Tendering.BiddersRepliesListItemsDetail.fdsBidderP2Gen.ScreenElementHelpText",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                InitializeBidderP2GenHeaderTableElement();
                _fdsBidderP2Gen.ChildElements.Add(_fdsBidderP2GenTblHeaderTable);
            }
        }
        /// <summary>
        /// Creates the header table inside the bidder field set, with CSS class "Form" and one row.
        /// </summary>
        public virtual void InitializeBidderP2GenHeaderTableElement()
        {
            if (_fdsBidderP2GenTblHeaderTable == null)
            {
                _fdsBidderP2GenTblHeaderTable = new MVCViewTable()
                {
                    Controller = this,
                    Id = @"fdsBidderP2Gen_tblHeaderTable",
                    CssClass = "Form",
                    ParentElement = _fdsBidderP2Gen,
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                InitializeBidderP2GenHeaderTableRow1Element();
                _fdsBidderP2GenTblHeaderTable.ChildElements.Add(_fdsBidderP2GenTblHeaderTableTrRow1);
            }
        }
        /// <summary>
        /// Creates the header table's single row, which has one cell.
        /// </summary>
        public virtual void InitializeBidderP2GenHeaderTableRow1Element()
        {
            if (_fdsBidderP2GenTblHeaderTableTrRow1 == null)
            {
                _fdsBidderP2GenTblHeaderTableTrRow1 = new MVCViewTableRow()
                {
                    Controller = this,
                    Id = @"fdsBidderP2Gen_tblHeaderTable_trRow1",
                    ParentElement = _fdsBidderP2GenTblHeaderTable,
                    Cells = new MVCViewTableCellCollection(),
                };
                InitializeBidderP2GenHeaderTableRow1Cell1Element();
                _fdsBidderP2GenTblHeaderTableTrRow1.Cells.Add(_fdsBidderP2GenTblHeaderTableTrRow1TdCell1);
            }
        }
        /// <summary>
        /// Creates the header cell that holds the supplier business card.
        /// </summary>
        public virtual void InitializeBidderP2GenHeaderTableRow1Cell1Element()
        {
            if (_fdsBidderP2GenTblHeaderTableTrRow1TdCell1 == null)
            {
                _fdsBidderP2GenTblHeaderTableTrRow1TdCell1 = new MVCViewTableCell()
                {
                    Controller = this,
                    Id = @"fdsBidderP2Gen_tblHeaderTable_trRow1_tdCell1",
                    ParentElement = _fdsBidderP2GenTblHeaderTableTrRow1,
                    ColumnSpan = new IntValueWrapper(3),
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                InitializeBidderP2GenHeaderTableRow1Cell1SupplierBusinessCardElement();
                _fdsBidderP2GenTblHeaderTableTrRow1TdCell1.ChildElements.Add(_fdsBidderP2GenTblHeaderTableTrRow1TdCell1CtzSupplierBusinessCard);
                _fdsBidderP2GenTblHeaderTableTrRow1TdCell1.ColumnSpan = new IntValueWrapper(3);
            }
        }
        /// <summary>
        /// Creates a content zone in FormPostRedirected mode. It targets the BusinessCard action of
        /// the CompanyBusinessCard instance and passes a company code plus the user's language and
        /// culture.
        /// </summary>
        public virtual void InitializeBidderP2GenHeaderTableRow1Cell1SupplierBusinessCardElement()
        {
            if (_fdsBidderP2GenTblHeaderTableTrRow1TdCell1CtzSupplierBusinessCard == null)
            {
                _fdsBidderP2GenTblHeaderTableTrRow1TdCell1CtzSupplierBusinessCard = new MVCViewContentZone()
                {
                    Controller = this,
                    Id = @"fdsBidderP2Gen_tblHeaderTable_trRow1_tdCell1_ctzSupplierBusinessCard",
                    ParentElement = _fdsBidderP2GenTblHeaderTableTrRow1TdCell1,
                    Mode = ContentZoneModeEnum.FormPostRedirected,
                    MVCInstance = "CommonLibrary.Businesscards.CompanyBusinessCard",
                    ActionName = @"BusinessCard",
                    Arguments = new MVCViewArgumentCollection
                    {
                        new MVCViewArgument(){Name = @"code", Value = base.Model.CurrentBiddersRepliesListItem.Value.CompanyCode},
                        new MVCViewArgument(){Name = @"currentLanguage", Value = new StringValueWrapper(UserContext.CurrentUserContext.CurrentLanguage)},
                        new MVCViewArgument(){Name = @"currentCulture", Value = new StringValueWrapper(UserContext.CurrentUserContext.CultureCode)},
                    },
                };
                // Runs only after the zone and its arguments exist and hands the finished zone to
                // the base class. The key joins the last segment of MVCInstance,
                // "CompanyBusinessCard", with ActionName, "BusinessCard", giving
                // "CompanyBusinessCard.BusinessCard".
                base.GetServiceActionConfiguration(new[] {@"CompanyBusinessCard.BusinessCard"}, _fdsBidderP2GenTblHeaderTableTrRow1TdCell1CtzSupplierBusinessCard);
            }
        }
        /// <summary>
        /// Follows the same pattern as the bidder field set: a fixed label shared by HelpText,
        /// Title and Legend, a SentenceCode derived from the resource path, and a header table
        /// added after its initializer runs.
        /// </summary>
        public virtual void InitializeSubmissionInformationP2GenElement()
        {
            if (_fdsSubmissionInformationP2Gen == null)
            {
                var spValueWrapper = new StringValueWrapper("Submission Information");
                _fdsSubmissionInformationP2Gen = new MVCViewFieldSet(@"BusinessLine.Tendering.BiddersRepliesListItemsDetail.fdsSubmissionInformationP2Gen")
                {
                    Controller = this,
                    Id = @"fdsSubmissionInformationP2Gen",
                    ParentElement = _tblInnerContentTrRow1TdCell1,
                    HelpText = spValueWrapper,
                    Title = spValueWrapper,
                    Legend = spValueWrapper,
                    SentenceCode = "BusinessLine.Tendering.BiddersRepliesListItemsDetail.fdsSubmissionInformationP2Gen.ScreenElementHelpText",
                    ChildElements = new MVCViewElementCollection<MVCViewElement>(),
                };
                InitializeSubmissionInformationP2GenHeaderTableElement();
                _fdsSubmissionInformationP2Gen.ChildElements.Add(_fdsSubmissionInformationP2GenTblHeaderTable);
            }
        }
    }
    #endregion
}
