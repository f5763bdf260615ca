/*
 * Lazily builds part of the contract notice view's element tree: the two cells of the first detail
 * row in the bidders list summary, and a second detail row that holds the bidders grid. Each
 * Initialize method creates its element only while the backing field is null, points ParentElement
 * at the already-built parent field, then calls the child's Initialize method and adds the child
 * to its collection. Because of that null guard, repeated calls neither rebuild elements nor add
 * children twice. Parents must be assigned before their children run, since each child captures
 * the parent field's value when it is constructed.
 */
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Tendering;
using AlneDex.Services.Community.Contracts.Users;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Dispatchers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Sections;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Interfaces;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.Services.Contracts.Access;
using Fenlalio.CommonLibrary.Services.Contracts.Audit;
using Fenlalio.CommonLibrary.Services.Contracts.DocumentsManager;
using Fenlalio.CommonLibrary.Services.Contracts.Localization;
using Fenlalio.CommonLibrary.Services.Contracts.Notifications;
using Fenlalio.CommonLibrary.Services.Contracts.Reporting;
using Fenlalio.CommonLibrary.Services.Contracts.Search;
using Fenlalio.CommonLibrary.Services.Contracts.Security;
using Fenlalio.CommonLibrary.Services.Contracts.Translations;
using Fenlalio.CommonLibrary.Services.Exceptions;
using Fenlalio.ReferenceData.Mvc;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Mvc;
using Fenlalio.Translator.Services.Contracts.Translator;
using AlneDex.Mvc.Community.Tendering.Controllers;
using AlneDex.Mvc.Community.Tendering.Models;
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Web;

// ReSharper disable once CheckNamespace
namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    public abstract partial class ContractNoticeViewControllerGenerated : CommunityControllerBase<ContractNoticeViewModel>
    {
      #region ElementVariables
        #endregion

        #region EventHandlers
        #endregion
        #region ElementMethods
  

        /// <summary>
        /// Builds the label cell of detail row 1 and fills it with the publish-date label; the row
        /// field must already be set, otherwise ParentElement is captured as null.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRowBiddersRepliesListCell1BiddersListSummaryinfoDetailRow1Cell1Element()
        {
            // The guard covers both creation and child wiring, so a second call leaves the
            // existing cell and its single label child untouched.
            if(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1SumBiddersListSummaryinfoTblDetailTrRow1TdCell1 == null) {
              _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1SumBiddersListSummaryinfoTblDetailTrRow1TdCell1 = new MVCViewTableCell(null) {
                Controller = this,
                // ReSharper disable once StringLiteralTypo
                Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRowBiddersRepliesList_tdCell1_sumBiddersListSummaryinfo_tblDetail_trRow1_tdCell1",
                CssClass = @"Label",
                ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1SumBiddersListSummaryinfoTblDetailTrRow1
              };
              // The collection is created before the child initializer runs so that the Add below
              // has a target.
              _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1SumBiddersListSummaryinfoTblDetailTrRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            InitializePublishDateLabelP2GenElement();
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1SumBiddersListSummaryinfoTblDetailTrRow1TdCell1.ChildElements.Add(_lblPublishDateLabelP2Gen);
            }
            
        }

        /// <summary>
        /// Creates the read-only "Publishing Date" caption, parented to the label cell of detail
        /// row 1.
        /// </summary>
        public virtual void InitializePublishDateLabelP2GenElement()
        {
            if(_lblPublishDateLabelP2Gen == null) {
              // One wrapper instance backs the help text, title and text alike, so all three show
              // the same string.
              var labelText = new StringValueWrapper(@"Publishing Date");
              _lblPublishDateLabelP2Gen = new MVCViewLabel(@"Community.Tendering.ContractNoticeView.lblPublishDateLabelP2Gen") {
                Controller = this,
                Id = @"lblPublishDateLabelP2Gen",
                ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1SumBiddersListSummaryinfoTblDetailTrRow1TdCell1,
                HelpText = labelText,
                Title = labelText,
                Text = labelText };
            // The sentence-values attribute is only emitted when the label text is a format
            // wrapper; for any other wrapper type the label gets no such attribute.
            if (_lblPublishDateLabelP2Gen.Text is StringFormatValueWrapper)
              {
                var listP2Gen = new List<object>();
                var stringFormatValues = _lblPublishDateLabelP2Gen.Text as StringFormatValueWrapper;
                foreach (var item in stringFormatValues.Values)
                {
                    // Each format value becomes an unnamed entry, and a value that has none
                    // becomes an empty string; for example, values "5" and an empty one give
                    // [{Name:"",Value:"5"},{Name:"",Value:""}].
                    listP2Gen.Add(new {
                        Name = string.Empty,
                        Value = item.HasValue ? item.Value : string.Empty } );
                }
                // Serialized into an HTML attribute so that client-side code can read the sentence
                // values from the label's markup.
                _lblPublishDateLabelP2Gen.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(listP2Gen);
              }
            }
        }

        /// <summary>
        /// Builds the field cell beside the label cell in detail row 1 and places the publish-date
        /// box inside it.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRowBiddersRepliesListCell1BiddersListSummaryinfoDetailRow1Cell2Element()
        {
            if(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1SumBiddersListSummaryinfoTblDetailTrRow1TdCell2 == null) {
              _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1SumBiddersListSummaryinfoTblDetailTrRow1TdCell2 = new MVCViewTableCell(null) {
                Controller = this,
                // ReSharper disable once StringLiteralTypo
                Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRowBiddersRepliesList_tdCell1_sumBiddersListSummaryinfo_tblDetail_trRow1_tdCell2",
                CssClass = @"Field",
                ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1SumBiddersListSummaryinfoTblDetailTrRow1
              };
              _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1SumBiddersListSummaryinfoTblDetailTrRow1TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The date box reads this cell field as its parent, so the cell is assigned first and
            // the box is built afterwards.
            InitializePublishDateDateTimeElement();
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1SumBiddersListSummaryinfoTblDetailTrRow1TdCell2.ChildElements.Add(_dtmbPublishDateDateTime);
            }
            
        }

        /// <summary>
        /// Creates the publish-date box as a disabled, display-only control for the current notice.
        /// </summary>
        public virtual void InitializePublishDateDateTimeElement()
        {
            if(_dtmbPublishDateDateTime == null) {
              // Model.CurrentNotice must already hold a value before this runs, because the time
              // zone is read from it through .Value while the box is constructed.
              _dtmbPublishDateDateTime = new MVCViewDateTimeBox(null) {
                Controller = this,
                Id = @"dtmbPublishDateDateTime",
                Name = @"dtmbPublishDateDateTime",
                IsEnabled = false,
                ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1SumBiddersListSummaryinfoTblDetailTrRow1TdCell2,
                TimeZoneCode = Model.CurrentNotice.Value.TimeZone,
                Pattern = MVCViewDateBox.DatePattern.PatternDefault1 };
              // The working-hours flag is computed once, when the box is first created, and
              // wrapped as a fixed boolean; later changes to the model do not update it.
              _dtmbPublishDateDateTime.ValidateWorkingHours = new BooleanValueWrapper(this.ValidateWorkingHours(_dtmbPublishDateDateTime, string.Empty));
            }
        }

        /// <summary>
        /// Builds detail row 2, whose only cell carries the bidders grid across the row's full
        /// width.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRowBiddersRepliesListCell1BiddersListSummaryinfoDetailRow2Element()
        {
            if(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1SumBiddersListSummaryinfoTblDetailTrRow2 == null) {
              _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1SumBiddersListSummaryinfoTblDetailTrRow2 = new MVCViewTableRow(null) {
                Controller = this,
                // ReSharper disable once StringLiteralTypo
                Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRowBiddersRepliesList_tdCell1_sumBiddersListSummaryinfo_tblDetail_trRow2",
                ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1SumBiddersListSummaryinfoTblDetail
              };
              // Rows keep their cells in a dedicated cell collection rather than in ChildElements,
              // so the cell is added here through Cells.
              _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1SumBiddersListSummaryinfoTblDetailTrRow2.Cells = new MVCViewTableCellCollection();
            InitializeMainFormContainerRow2Cell1FormRowBiddersRepliesListCell1BiddersListSummaryinfoDetailRow2Cell1Element();
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1SumBiddersListSummaryinfoTblDetailTrRow2.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1SumBiddersListSummaryinfoTblDetailTrRow2TdCell1);
            }
            
        }

        /// <summary>
        /// Creates the single cell of detail row 2, spanning three columns so that the grid lines
        /// up with the label and field columns above it.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRowBiddersRepliesListCell1BiddersListSummaryinfoDetailRow2Cell1Element()
        {
            if(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1SumBiddersListSummaryinfoTblDetailTrRow2TdCell1 == null) {
              _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1SumBiddersListSummaryinfoTblDetailTrRow2TdCell1 = new MVCViewTableCell(null) {
                Controller = this,
                // ReSharper disable once StringLiteralTypo
                Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRowBiddersRepliesList_tdCell1_sumBiddersListSummaryinfo_tblDetail_trRow2_tdCell1",
                ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1SumBiddersListSummaryinfoTblDetailTrRow2,
                ColumnSpan = new IntValueWrapper(3)                      
              };
              _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1SumBiddersListSummaryinfoTblDetailTrRow2TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
            // The grid initializer runs after this cell is assigned, so the grid can take the cell
            // as its parent before it is added as the cell's only child.
            InitializeBiddersListElement();
            _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1SumBiddersListSummaryinfoTblDetailTrRow2TdCell1.ChildElements.Add(_grdBiddersList);
              _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1SumBiddersListSummaryinfoTblDetailTrRow2TdCell1.ColumnSpan = new IntValueWrapper(3);
            }
            
        }
        #endregion
    }
}
