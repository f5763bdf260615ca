/*
 * Lazily builds part of a bidder reply detail page's view-element tree on the controller: a header
 * row with a link that opens a receipt page in a modal dialog, and a "Reply" fieldset whose table
 * holds a title row, a row hosting the documents grid and a buttons row. Each Initialize method
 * returns at once if its backing field is already set. Otherwise it creates the element with
 * Controller and ParentElement, creates its child collection, calls the child's Initialize method,
 * then adds that child's field. A parent field is assigned before its children are initialized, so
 * each child's ParentElement reads an already-built parent.
 */
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    using System;
    using System.Collections.Generic;
    using AlneDex.BLTemplate.Mvc.Tendering.Models;
    using AlneDex.Mvc.Community.Tendering.Models;
    using AlneDex.Mvc.Community.Tendering.Models.Generated;
    using Fenlalio.CommonLibrary.DocumentsManager;
    using Fenlalio.CommonLibrary.EntitiesBase;
    using Fenlalio.CommonLibrary.MvcLib;
    using Fenlalio.CommonLibrary.MvcLib.Controllers;
    using Fenlalio.CommonLibrary.MvcLib.Expressions;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
    using Fenlalio.CommonLibrary.MvcLib.ViewElements.Triggers;


    public abstract partial class BiddersRepliesListItemsDetailControllerGenerated : BusinessLineControllerBase<BiddersRepliesListItemsDetailModel>    {
        /// <summary>
        /// The row's ParentElement reads _fdsSubmissionInformationP2GenTblHeaderTable when the row
        /// is created, so that table must be initialized first or the parent stays null. IsVisible
        /// wraps a delegate, so SubmissionReceiptId is checked whenever visibility is read, not
        /// once here: the row shows only while the current reply has a receipt id.
        /// </summary>
        public virtual void InitializeSubmissionInformationP2GenHeaderTableRow4Element()
        {
            // The null guard makes repeated calls harmless: a second call keeps the existing row
            // and its cells rather than building a new subtree.
            if (_fdsSubmissionInformationP2GenTblHeaderTableTrRow4 == null)
            {
                _fdsSubmissionInformationP2GenTblHeaderTableTrRow4 =
                    new MVCViewTableRow
                    {
                        Controller = this,
                        Id = @"fdsSubmissionInformationP2Gen_tblHeaderTable_trRow4",
                        IsVisible = new DelegateValueWrapper<bool?>(
                            () => { return Model.CurrentBiddersRepliesListItem.Value.SubmissionReceiptId.HasValue; }),
                        ParentElement = _fdsSubmissionInformationP2GenTblHeaderTable,
                    };
                // The Cells collection must exist before the Add below, because the new row starts
                // with no collection.
                _fdsSubmissionInformationP2GenTblHeaderTableTrRow4.Cells = new MVCViewTableCellCollection();

                // The cell initializer uses _fdsSubmissionInformationP2GenTblHeaderTableTrRow4 as
                // its ParentElement, which is why the row field is assigned above before this
                // call.
                InitializeSubmissionInformationP2GenHeaderTableRow4Cell1Element();
                // If the cell was already built by an earlier direct call, its initializer returns
                // early and that existing cell is the one added here.
                _fdsSubmissionInformationP2GenTblHeaderTableTrRow4.Cells.Add(_fdsSubmissionInformationP2GenTblHeaderTableTrRow4TdCell1);
            }
        }

        /// <summary>
        /// A single cell styled with CssClass "Label" that holds the view-receipt link; it takes
        /// the row built above as its parent.
        /// </summary>
        public virtual void InitializeSubmissionInformationP2GenHeaderTableRow4Cell1Element()
        {
            if (_fdsSubmissionInformationP2GenTblHeaderTableTrRow4TdCell1 == null)
            {
                _fdsSubmissionInformationP2GenTblHeaderTableTrRow4TdCell1 =
                    new MVCViewTableCell
                    {
                        Controller = this,
                        Id = @"fdsSubmissionInformationP2Gen_tblHeaderTable_trRow4_tdCell1",
                        CssClass = @"Label",
                        ParentElement = _fdsSubmissionInformationP2GenTblHeaderTableTrRow4,
                    };
                // The child collection is created before InitializeViewReceiptP3GenElement runs,
                // so the link can be added to it right after.
                _fdsSubmissionInformationP2GenTblHeaderTableTrRow4TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeViewReceiptP3GenElement();
                _fdsSubmissionInformationP2GenTblHeaderTableTrRow4TdCell1.ChildElements.Add(_lnkViewReceiptP3Gen);
            }
        }

        /// <summary>
        /// Builds the "View Receipt" link, whose click opens the ReceiptDisplay Index page in a
        /// modal dialog for the current reply's receipt.
        /// </summary>
        public virtual void InitializeViewReceiptP3GenElement()
        {
            if (_lnkViewReceiptP3Gen == null)
            {
                StringValueWrapper               toolTipValue;
                List<object>                     sentenceValues;
                StringFormatValueWrapper         toolTipFormat;
                MVCViewElementTriggerCollection  behaviorTrigger;

                // One StringValueWrapper instance is shared by HelpText, Title and Text, so all
                // three show the same "View Receipt" string.
                toolTipValue =
                    new StringValueWrapper(
                        @"View Receipt");
                _lnkViewReceiptP3Gen =
                    new MVCViewLink("BusinessLine.Tendering.BiddersRepliesListItemsDetail.lnkViewReceiptP3Gen")
                    {
                        Controller = this,
                        Id = @"lnkViewReceiptP3Gen",
                        ParentElement = _fdsSubmissionInformationP2GenTblHeaderTableTrRow4TdCell1,
                        HelpText = toolTipValue,
                        Title = toolTipValue,
                        Text = toolTipValue,
                        OpenInNewWindow =
                            new DelegateValueWrapper<bool>(
                                () =>
                                {
                                    // The delegate always yields false, so the link never asks for
                                    // a new window; the click trigger below shows the page in a
                                    // modal dialog instead.
                                    return false;
                                })
                    };
                // This block runs only when Text is a StringFormatValueWrapper. Each format value
                // becomes one entry with an empty SentenceCode, and a value without HasValue
                // becomes an empty string. For example, values "A" and an empty wrapper give [{"",
                // "A"}, {"", ""}]. The list is serialized into the data-sentencevalues attribute.
                if (_lnkViewReceiptP3Gen.Text is StringFormatValueWrapper)
                {
                    sentenceValues = new List<object>();
                    toolTipFormat = _lnkViewReceiptP3Gen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentencevalue in toolTipFormat.Values)
                    {
                        sentenceValues.Add(
                            new
                            {
                                SentenceCode = string.Empty,
                                SentenceValue = sentencevalue.HasValue ? sentencevalue.Value : string.Empty
                            });
                    }

                    _lnkViewReceiptP3Gen.Attributes[@"data-sentencevalues"] =
                        global::Fenlalio.CommonLibrary.Helpers.JsonHelper
                             .SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }

                // behaviorTrigger refers to the link's own OnClick collection, so the Add below
                // attaches the trigger directly to the link's click.
                behaviorTrigger = _lnkViewReceiptP3Gen.OnClick;
                {
                    // Dialog settings: 750 wide by 550 high, with no dialog scroll bar but a
                    // scroll bar in the iframe. The Escape key does not close it, ModalClose is on
                    // and the title is shown.
                    MVCViewElementOpenPageInModalDialogBoxTrigger openPageBehaviorTrigger =
                        new MVCViewElementOpenPageInModalDialogBoxTrigger();
                    openPageBehaviorTrigger.ModalDialogId = @"ReceiptDetail";
                    openPageBehaviorTrigger.DialogHeight = 550;
                    openPageBehaviorTrigger.DialogWidth = 750;
                    openPageBehaviorTrigger.ScrollBar = false;
                    openPageBehaviorTrigger.EscClose = false;
                    openPageBehaviorTrigger.ModalClose = true;
                    openPageBehaviorTrigger.ShowTitle = true;
                    openPageBehaviorTrigger.IframeScrollBar = true;
                    // The area comes from the AREA_NAME constant, so the target is
                    // ReceiptDisplay/Index inside that area.
                    openPageBehaviorTrigger.AreaName = AREA_NAME;
                    openPageBehaviorTrigger.ControllerName = @"ReceiptDisplay";
                    openPageBehaviorTrigger.ActionName = @"Index";
                    // The id argument evaluates SubmissionReceiptId when this initializer runs,
                    // unlike the row's IsVisible delegate, which re-reads it. The communityReceipt
                    // argument is always the string "true".
                    openPageBehaviorTrigger.Arguments =
                        new MVCViewArgumentCollection()
                        {
                            new MVCViewArgument
                            {
                                Name = @"id",
                                Value = Model.CurrentBiddersRepliesListItem.Value.SubmissionReceiptId
                            },
                            new MVCViewArgument
                            {
                                Name = @"communityReceipt",
                                Value = new StringValueWrapper(@"true")
                            }
                        };
                    behaviorTrigger.Add(openPageBehaviorTrigger);

                    // Passes the "ReceiptDisplay.Index" key, which matches the trigger's
                    // controller and action, together with the link to
                    // GetServiceActionConfiguration.
                    GetServiceActionConfiguration(
                        new string[] { @"ReceiptDisplay.Index" },
                        _lnkViewReceiptP3Gen);
                }
            }
        }

        /// <summary>
        /// Builds the "Reply" fieldset, whose parent is _tblInnerContentTrRow1TdCell1. Unlike the
        /// other elements here, it also sets a SentenceCode for its help text.
        /// </summary>
        public virtual void InitializeReplyDocumentsP2GenElement()
        {
            if (_fdsReplyDocumentsP2Gen == null)
            {
                StringValueWrapper toolTipValue;
                toolTipValue = new StringValueWrapper(@"Reply");
                _fdsReplyDocumentsP2Gen =
                    new MVCViewFieldSet("BusinessLine.Tendering.BiddersRepliesListItemsDetail.fdsReplyDocumentsP2Gen")
                    {
                        Controller = this,
                        Id = @"fdsReplyDocumentsP2Gen",
                        ParentElement = _tblInnerContentTrRow1TdCell1,
                        HelpText = toolTipValue,
                        Title = toolTipValue,
                        Legend = toolTipValue,
                        SentenceCode = @"BusinessLine.Tendering.BiddersRepliesListItemsDetail.fdsReplyDocumentsP2Gen.ScreenElementHelpText"
                    };
                // ChildElements is created before the header table is initialized, and the table
                // is added right after it is built.
                _fdsReplyDocumentsP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeReplyDocumentsP2GenHeaderTableElement();
                _fdsReplyDocumentsP2Gen.ChildElements.Add(_fdsReplyDocumentsP2GenTblHeaderTable);
            }
        }

        /// <summary>
        /// The header table's three rows are added in a fixed order: title, the grid row, then
        /// buttons. That insertion order is the order of ChildElements.
        /// </summary>
        public virtual void InitializeReplyDocumentsP2GenHeaderTableElement()
        {
            if (_fdsReplyDocumentsP2GenTblHeaderTable == null)
            {
                _fdsReplyDocumentsP2GenTblHeaderTable =
                    new MVCViewTable
                    {
                        Controller = this,
                        Id = @"fdsReplyDocumentsP2Gen_tblHeaderTable",
                        CssClass = @"Form",
                        ParentElement = _fdsReplyDocumentsP2Gen,
                    };
                // Each row initializer reads _fdsReplyDocumentsP2GenTblHeaderTable as its parent,
                // so the table field and its collection must exist before the calls below.
                _fdsReplyDocumentsP2GenTblHeaderTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeTitleRowElement();
                _fdsReplyDocumentsP2GenTblHeaderTable.ChildElements.Add(_trTitleRow);
                InitializeReplyDocumentsP2GenHeaderTableRow2Element();
                _fdsReplyDocumentsP2GenTblHeaderTable.ChildElements.Add(_fdsReplyDocumentsP2GenTblHeaderTableTrRow2);
                // The buttons row is added last; it goes through the same pattern of initializing
                // a field and then adding it.
                InitializeReplyDocumentsP2GenHeaderTableButtonsElement();
                _fdsReplyDocumentsP2GenTblHeaderTable.ChildElements.Add(_fdsReplyDocumentsP2GenTblHeaderTableTrButtons);
            }
        }

        /// <summary>
        /// The title row holds a single cell, which in turn holds the page title span.
        /// </summary>
        public virtual void InitializeTitleRowElement()
        {
            if (_trTitleRow == null)
            {
                _trTitleRow =
                    new MVCViewTableRow
                    {
                        Controller = this,
                        Id = @"trTitleRow",
                        ParentElement = _fdsReplyDocumentsP2GenTblHeaderTable,
                    };
                _trTitleRow.Cells = new MVCViewTableCellCollection();

                InitializeTitleRowTitleCellElement();
                _trTitleRow.Cells.Add(_trTitleRowTdTitleCell);
            }
        }

        /// <summary>
        /// The title cell sets no CssClass or column span; its only child is the "Reply Documents"
        /// page title.
        /// </summary>
        public virtual void InitializeTitleRowTitleCellElement()
        {
            if (_trTitleRowTdTitleCell == null)
            {
                _trTitleRowTdTitleCell =
                    new MVCViewTableCell
                    {
                        Controller = this,
                        Id = @"trTitleRow_tdTitleCell",
                        ParentElement = _trTitleRow,
                    };
                _trTitleRowTdTitleCell.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                InitializeReplyDocuments1P2GenElement();
                _trTitleRowTdTitleCell.ChildElements.Add(_spnReplyDocuments1P2Gen);
            }
        }

        /// <summary>
        /// Builds the "Reply Documents" page title. It shares one StringValueWrapper across
        /// HelpText, Title and Text, the same way the receipt link does.
        /// </summary>
        public virtual void InitializeReplyDocuments1P2GenElement()
        {
            if (_spnReplyDocuments1P2Gen == null)
            {
                StringValueWrapper               toolTipValue;
                List<object>                     sentenceValues;
                StringFormatValueWrapper         toolTipFormat;
                toolTipValue =
                    new StringValueWrapper(
                        @"Reply Documents");
                _spnReplyDocuments1P2Gen =
                    new MVCViewPageTitle("BusinessLine.Tendering.BiddersRepliesListItemsDetail.spnReplyDocuments1P2Gen")
                    {
                        Controller = this,
                        Id = @"spnReplyDocuments1P2Gen",
                        ParentElement = _trTitleRowTdTitleCell,
                        HelpText = toolTipValue,
                        Title = toolTipValue,
                        Text = toolTipValue
                    };
                // This is the same data-sentencevalues step as the receipt link: it runs only when
                // Text is a StringFormatValueWrapper, with empty SentenceCode entries and an empty
                // string for any missing value.
                if (_spnReplyDocuments1P2Gen.Text is StringFormatValueWrapper)
                {
                    sentenceValues = new List<object>();
                    toolTipFormat = _spnReplyDocuments1P2Gen.Text as StringFormatValueWrapper;
                    foreach (IValueWrapper<string> sentencevalue in toolTipFormat.Values)
                    {
                        sentenceValues.Add(
                            new
                            {
                                SentenceCode = string.Empty,
                                SentenceValue = sentencevalue.HasValue ? sentencevalue.Value : string.Empty
                            });
                    }

                    _spnReplyDocuments1P2Gen.Attributes[@"data-sentencevalues"] =
                        global::Fenlalio.CommonLibrary.Helpers.JsonHelper
                             .SerializeToHtmlAttribute<List<object>>(sentenceValues);
                }
            }
        }

        /// <summary>
        /// The row that hosts the documents grid, with one cell spanning three columns.
        /// </summary>
        public virtual void InitializeReplyDocumentsP2GenHeaderTableRow2Element()
        {
            if (_fdsReplyDocumentsP2GenTblHeaderTableTrRow2 == null)
            {
                _fdsReplyDocumentsP2GenTblHeaderTableTrRow2 =
                    new MVCViewTableRow
                    {
                        Controller = this,
                        Id = @"fdsReplyDocumentsP2Gen_tblHeaderTable_trRow2",
                        ParentElement = _fdsReplyDocumentsP2GenTblHeaderTable,
                    };
                _fdsReplyDocumentsP2GenTblHeaderTableTrRow2.Cells = new MVCViewTableCellCollection();

                InitializeReplyDocumentsP2GenHeaderTableRow2Cell1Element();
                _fdsReplyDocumentsP2GenTblHeaderTableTrRow2.Cells.Add(_fdsReplyDocumentsP2GenTblHeaderTableTrRow2TdCell1);
            }
        }

        /// <summary>
        /// The cell gets ColumnSpan 3 in its initializer and again after the grid is added. Either
        /// way the final span is 3.
        /// </summary>
        public virtual void InitializeReplyDocumentsP2GenHeaderTableRow2Cell1Element()
        {
            if (_fdsReplyDocumentsP2GenTblHeaderTableTrRow2TdCell1 == null)
            {
                _fdsReplyDocumentsP2GenTblHeaderTableTrRow2TdCell1 =
                    new MVCViewTableCell
                    {
                        Controller = this,
                        Id = @"fdsReplyDocumentsP2Gen_tblHeaderTable_trRow2_tdCell1",
                        ParentElement = _fdsReplyDocumentsP2GenTblHeaderTableTrRow2,
                        ColumnSpan = new IntValueWrapper(3)
                    };
                _fdsReplyDocumentsP2GenTblHeaderTableTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();

                // The grid initializer runs after the cell field and its ChildElements exist, so
                // _grdReplyDocuments can be added right after.
                InitializeReplyDocumentsElement();
                _fdsReplyDocumentsP2GenTblHeaderTableTrRow2TdCell1.ChildElements.Add(_grdReplyDocuments);
                // A new IntValueWrapper(3) replaces the one set in the initializer; the value the
                // view sees stays 3.
                _fdsReplyDocumentsP2GenTblHeaderTableTrRow2TdCell1.ColumnSpan = new IntValueWrapper(3);
            }
        }
    }
}
