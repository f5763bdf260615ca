/*
 * Builds, on first request, the part of the contract notice view's element tree that shows the
 * published bidders list. That part is a field set holding a read-only publishing date row,
 * followed by a table whose single cell hosts the bidders grid. Each Initialize method creates its
 * element only while the backing field is null, stores it in that field, then runs its children's
 * initializers and adds their results in order, so calling
 * InitializeBiddersRepliesListP2GenElement builds the whole subtree top-down. Children read their
 * ParentElement from the parent's field, so every parent has to be stored before its children are
 * initialized.
 */
using System;
using System.Collections.Generic;
using Fenlalio.CommonLibrary.MvcBase.Events;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using AlneDex.BLTemplate.Mvc.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Models;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
    /// <summary>
    /// Base Controller for Tendering - Contract Notice View business line view
    /// </summary>
    public abstract partial class ContractNoticeViewControllerGenerated : BusinessLineControllerBase<AlneDex.BLTemplate.Mvc.Tendering.Models.ContractNoticeViewModel>
    {
        /// <summary>
        /// Cached elements of this subtree; each stays null until its initializer runs and is
        /// reused afterwards, which lets the Initialize methods be called more than once without
        /// creating or adding duplicates.
        /// </summary>
        protected MVCViewTable _fdsBiddersRepliesListP2GenTblPublishDate;
        protected MVCViewTableRow _fdsBiddersRepliesListP2GenTblPublishDateTrRow3;
        protected MVCViewTableCell _fdsBiddersRepliesListP2GenTblPublishDateTrRow3TdCell1;
        protected MVCViewLabel _lblPublishingDateGen;
        protected MVCViewTableCell _fdsBiddersRepliesListP2GenTblPublishDateTrRow3TdCell2;
        /// <summary>
        /// Read-only date and time box whose time zone is taken from the current notice at build
        /// time.
        /// </summary>
        protected MVCViewDateTimeBox _dtmbPublishDateDateTime;
        protected MVCViewTableCell _fdsBiddersRepliesListP2GenTblPublishDateTrRow3TdCell3;
        protected MVCViewTable _fdsBiddersRepliesListP2GenTblHeaderTable;
        protected MVCViewTableRow _fdsBiddersRepliesListP2GenTblHeaderTableTrRowGrid;
        protected MVCViewTableCell _fdsBiddersRepliesListP2GenTblHeaderTableTrRowGridTdCell1;
        /// <summary>
        /// Filled by InitializeBiddersListElement, which the header table cell initializer calls
        /// just before adding this field to its children.
        /// </summary>
        protected MVCViewGrid _grdBiddersList;

        /// <summary>
        /// Initialization for element BiddersRepliesListP2Gen and it's children
        /// </summary>
        public virtual void InitializeBiddersRepliesListP2GenElement()
        {
            // When the field set already exists the method does nothing, so neither it nor its
            // children are rebuilt or added a second time.
            if (this._fdsBiddersRepliesListP2Gen == null)
            {
                var element = new MVCViewFieldSet("BusinessLine.Tendering.ContractNoticeView.fdsBiddersRepliesListP2Gen")
                {
                    Controller = this,
                    Id = "fdsBiddersRepliesListP2Gen",
                    ParentElement = this._tblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1,
                    SentenceCode = "BusinessLine.Tendering.ContractNoticeView.fdsBiddersRepliesListP2Gen"
                };
                // Stored before any child is created, because the publish date and header table
                // initializers read this field for their ParentElement; assigning it after those
                // calls would give them a null parent on the first build.
                this._fdsBiddersRepliesListP2Gen = element;
                this._fdsBiddersRepliesListP2Gen.Legend = new StringValueWrapper("Published bidders list");
                // The collection must exist before the Add calls below, and the order of the two
                // Adds sets the order of the children: date table first, then the grid table.
                this._fdsBiddersRepliesListP2Gen.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Creating children
                this.InitializeBiddersRepliesListP2GenPublishDateElement();
                this._fdsBiddersRepliesListP2Gen.ChildElements.Add(this._fdsBiddersRepliesListP2GenTblPublishDate);
                this.InitializeBiddersRepliesListP2GenHeaderTableElement();
                this._fdsBiddersRepliesListP2Gen.ChildElements.Add(this._fdsBiddersRepliesListP2GenTblHeaderTable);
            }
        }

        public virtual void InitializeBiddersRepliesListP2GenPublishDateElement()
        {
            if (this._fdsBiddersRepliesListP2GenTblPublishDate == null)
            {
                // Passes null to the constructor where the field set passes a key, and sets no
                // SentenceCode.
                var element = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "fdsBiddersRepliesListP2Gen_tblPublishDate",
                    CssClass = "Form",
                    ParentElement = this._fdsBiddersRepliesListP2Gen
                };
                // Assigned before the row initializer runs, since the row takes this field as its
                // ParentElement.
                this._fdsBiddersRepliesListP2GenTblPublishDate = element;
                this._fdsBiddersRepliesListP2GenTblPublishDate.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Creating children
                this.InitializeBiddersRepliesListP2GenPublishDateRow3Element();
                this._fdsBiddersRepliesListP2GenTblPublishDate.ChildElements.Add(this._fdsBiddersRepliesListP2GenTblPublishDateTrRow3);
            }
        }

        /// <summary>
        /// Builds the row and its three cells, added in the order label, field and validation,
        /// matching the Label, Field and Validation CSS classes set on them.
        /// </summary>
        public virtual void InitializeBiddersRepliesListP2GenPublishDateRow3Element()
        {
            if (this._fdsBiddersRepliesListP2GenTblPublishDateTrRow3 == null)
            {
                var element = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsBiddersRepliesListP2Gen_tblPublishDate_trRow3",
                    ParentElement = this._fdsBiddersRepliesListP2GenTblPublishDate
                };
                this._fdsBiddersRepliesListP2GenTblPublishDateTrRow3 = element;
                // A row keeps its cells in Cells, not ChildElements, so the three cells are added
                // here.
                this._fdsBiddersRepliesListP2GenTblPublishDateTrRow3.Cells = new MVCViewTableCellCollection();
                // Creating children
                this.InitializeBiddersRepliesListP2GenPublishDateRow3Cell1Element();
                this._fdsBiddersRepliesListP2GenTblPublishDateTrRow3.Cells.Add(this._fdsBiddersRepliesListP2GenTblPublishDateTrRow3TdCell1);
                this.InitializeBiddersRepliesListP2GenPublishDateRow3Cell2Element();
                this._fdsBiddersRepliesListP2GenTblPublishDateTrRow3.Cells.Add(this._fdsBiddersRepliesListP2GenTblPublishDateTrRow3TdCell2);
                this.InitializeBiddersRepliesListP2GenPublishDateRow3Cell3Element();
                this._fdsBiddersRepliesListP2GenTblPublishDateTrRow3.Cells.Add(this._fdsBiddersRepliesListP2GenTblPublishDateTrRow3TdCell3);
            }
        }

        public virtual void InitializeBiddersRepliesListP2GenPublishDateRow3Cell1Element()
        {
            if (this._fdsBiddersRepliesListP2GenTblPublishDateTrRow3TdCell1 == null)
            {
                var element = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsBiddersRepliesListP2Gen_tblPublishDate_trRow3_tdCell1",
                    CssClass = "Label",
                    ParentElement = this._fdsBiddersRepliesListP2GenTblPublishDateTrRow3
                };
                // Stored first so the label built next can use this cell as its ParentElement.
                this._fdsBiddersRepliesListP2GenTblPublishDateTrRow3TdCell1 = element;
                this._fdsBiddersRepliesListP2GenTblPublishDateTrRow3TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Creating children
                this.InitializePublishingDateGenElement();
                this._fdsBiddersRepliesListP2GenTblPublishDateTrRow3TdCell1.ChildElements.Add(this._lblPublishingDateGen);
            }
        }

        public virtual void InitializePublishingDateGenElement()
        {
            if (this._lblPublishingDateGen == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same fixed text.
                StringValueWrapper sentenceWrapper = new StringValueWrapper("Publishing Date");
                var element = new MVCViewLabel("BusinessLine.Tendering.ContractNoticeView.lblPublishingDateGen")
                {
                    Controller = this,
                    Id = "lblPublishingDateGen",
                    ParentElement = this._fdsBiddersRepliesListP2GenTblPublishDateTrRow3TdCell1,
                    HelpText = sentenceWrapper,
                    Title = sentenceWrapper,
                    Text = sentenceWrapper
                };
                this._lblPublishingDateGen = element;
                // Only when Text is a StringFormatValueWrapper are its format values written out:
                // each value becomes an object with an empty SentenceKey and its string, or an
                // empty string when it has no value. For example, the values "A" and one without a
                // value give
                // [{SentenceKey:"",SentenceValue:"A"},{SentenceKey:"",SentenceValue:""}],
                // serialized into the data-sentencevalues attribute.
                if (this._lblPublishingDateGen.Text is StringFormatValueWrapper)
                {
                    List<object> values = new List<object>();
                    StringFormatValueWrapper sentenceBuilderWrapper = this._lblPublishingDateGen.Text as StringFormatValueWrapper;
                    foreach(IValueWrapper<string> value in sentenceBuilderWrapper.Values)
                    {
                        values.Add(new { SentenceKey = string.Empty, SentenceValue = value.HasValue ? value.Value : string.Empty});
                    }
                    this._lblPublishingDateGen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(values);
                }
            }
        }

        public virtual void InitializeBiddersRepliesListP2GenPublishDateRow3Cell2Element()
        {
            if (this._fdsBiddersRepliesListP2GenTblPublishDateTrRow3TdCell2 == null)
            {
                var element = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsBiddersRepliesListP2Gen_tblPublishDate_trRow3_tdCell2",
                    CssClass = "Field",
                    ParentElement = this._fdsBiddersRepliesListP2GenTblPublishDateTrRow3
                };
                // Stored before InitializePublishDateDateTimeElement runs, because the date box
                // reads this cell as its ParentElement.
                this._fdsBiddersRepliesListP2GenTblPublishDateTrRow3TdCell2 = element;
                this._fdsBiddersRepliesListP2GenTblPublishDateTrRow3TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Creating children
                this.InitializePublishDateDateTimeElement();
                this._fdsBiddersRepliesListP2GenTblPublishDateTrRow3TdCell2.ChildElements.Add(this._dtmbPublishDateDateTime);
            }
        }

        public virtual void InitializePublishDateDateTimeElement()
        {
            if (this._dtmbPublishDateDateTime == null)
            {
                // Built disabled, so the date is shown but not edited. TimeZoneCode reads
                // Model.CurrentNotice.Value, so the model and its current notice have to be
                // available when this runs. The DateTime pattern selects both date and time.
                var element = new MVCViewDateTimeBox(null)
                {
                    Controller = this,
                    Id = "dtmbPublishDateDateTime",
                    Name = "dtmbPublishDateDateTime",
                    IsEnabled = false,
                    ParentElement = this._fdsBiddersRepliesListP2GenTblPublishDateTrRow3TdCell2,
                    TimeZoneCode = this.Model.CurrentNotice.Value.TimeZone,
                    Pattern = MVCViewDateBox.DatePattern.DateTime
                };
                this._dtmbPublishDateDateTime = element;
                // Runs after the box is stored: ValidateWorkingHours is called with the new box
                // and an empty second argument, and its boolean result is wrapped as the box's
                // ValidateWorkingHours setting.
                this._dtmbPublishDateDateTime.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(this._dtmbPublishDateDateTime, ""));
            }
        }

        public virtual void InitializeBiddersRepliesListP2GenPublishDateRow3Cell3Element()
        {
            if (this._fdsBiddersRepliesListP2GenTblPublishDateTrRow3TdCell3 == null)
            {
                // The validation cell gets no ChildElements collection and no children here; it
                // only completes the three-cell row.
                var element = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsBiddersRepliesListP2Gen_tblPublishDate_trRow3_tdCell3",
                    CssClass = "Validation",
                    ParentElement = this._fdsBiddersRepliesListP2GenTblPublishDateTrRow3
                };
                this._fdsBiddersRepliesListP2GenTblPublishDateTrRow3TdCell3 = element;
            }
        }

        /// <summary>
        /// The header table sits second in the field set and holds one row, which holds one cell
        /// hosting the grid.
        /// </summary>
        public virtual void InitializeBiddersRepliesListP2GenHeaderTableElement()
        {
            if (this._fdsBiddersRepliesListP2GenTblHeaderTable == null)
            {
                var element = new MVCViewTable(null)
                {
                    Controller = this,
                    Id = "fdsBiddersRepliesListP2Gen_tblHeaderTable",
                    CssClass = "Form",
                    ParentElement = this._fdsBiddersRepliesListP2Gen
                };
                // Stored before the row initializer runs, because the grid row takes this table as
                // its ParentElement.
                this._fdsBiddersRepliesListP2GenTblHeaderTable = element;
                this._fdsBiddersRepliesListP2GenTblHeaderTable.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Creating children
                this.InitializeBiddersRepliesListP2GenHeaderTableRowGridElement();
                this._fdsBiddersRepliesListP2GenTblHeaderTable.ChildElements.Add(this._fdsBiddersRepliesListP2GenTblHeaderTableTrRowGrid);
            }
        }

        public virtual void InitializeBiddersRepliesListP2GenHeaderTableRowGridElement()
        {
            if (this._fdsBiddersRepliesListP2GenTblHeaderTableTrRowGrid == null)
            {
                // Unlike the publish date row, this row has a single cell.
                var element = new MVCViewTableRow(null)
                {
                    Controller = this,
                    Id = "fdsBiddersRepliesListP2Gen_tblHeaderTable_trRowGrid",
                    ParentElement = this._fdsBiddersRepliesListP2GenTblHeaderTable
                };
                this._fdsBiddersRepliesListP2GenTblHeaderTableTrRowGrid = element;
                // Cells must exist before the Add below.
                this._fdsBiddersRepliesListP2GenTblHeaderTableTrRowGrid.Cells = new MVCViewTableCellCollection();
                // Creating children
                this.InitializeBiddersRepliesListP2GenHeaderTableRowGridCell1Element();
                this._fdsBiddersRepliesListP2GenTblHeaderTableTrRowGrid.Cells.Add(this._fdsBiddersRepliesListP2GenTblHeaderTableTrRowGridTdCell1);
            }
        }

        public virtual void InitializeBiddersRepliesListP2GenHeaderTableRowGridCell1Element()
        {
            if (this._fdsBiddersRepliesListP2GenTblHeaderTableTrRowGridTdCell1 == null)
            {
                // This cell sets no CssClass, unlike the three cells of the publish date row.
                var element = new MVCViewTableCell(null)
                {
                    Controller = this,
                    Id = "fdsBiddersRepliesListP2Gen_tblHeaderTable_trRowGrid_tdCell1",
                    ParentElement = this._fdsBiddersRepliesListP2GenTblHeaderTableTrRowGrid
                };
                // Stored first so the grid built by InitializeBiddersListElement can be parented
                // to this cell.
                this._fdsBiddersRepliesListP2GenTblHeaderTableTrRowGridTdCell1 = element;
                this._fdsBiddersRepliesListP2GenTblHeaderTableTrRowGridTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                // Creating children
                this.InitializeBiddersListElement();
                this._fdsBiddersRepliesListP2GenTblHeaderTableTrRowGridTdCell1.ChildElements.Add(this._grdBiddersList);
            }
        }
    }
}
