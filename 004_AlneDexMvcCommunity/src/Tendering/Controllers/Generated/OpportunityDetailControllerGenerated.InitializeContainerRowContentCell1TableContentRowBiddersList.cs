/*
 * Lazily builds the tree of view elements for the bidders list row of the opportunity detail
 * screen. The row holds one cell, which holds a fieldset, which holds a two-row detail table. The
 * first row has a publishing date label, a read-only date-time box and an empty validation cell.
 * The second row has one cell spanning three columns that holds the bidders grid. Each Initialize
 * method returns early once its backing field is set, so repeated calls reuse the same instances.
 * A parent is always assigned before its child initializer runs, because each child reads its
 * parent's field into ParentElement when it is created.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.Security;

using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.MvcBase;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.CommonLibrary.MetaModels;
using Fenlalio.CommonLibrary.Services.Models;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Session;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.Authorization;
using Fenlalio.CommonLibrary.MvcLib.Download;
using Fenlalio.CommonLibrary.MvcLib.Extensions;
using Fenlalio.CommonLibrary.MvcLib.Helpers;
using Fenlalio.CommonLibrary.MvcLib.Translation;
using Expressions = Fenlalio.CommonLibrary.MvcLib.Expressions;

using Fenlalio.ReferenceData.Mvc;
using Fenlalio.Translator.Services.Contracts;
using Fenlalio.Translator.Mvc;

using Fenlalio.ReferenceData.Services.Contracts;

using Fenlalio.Receiver.Services.Contracts;

using Fenlalio.ReferenceData.Mvc;

using Fenlalio.ReferenceData.Mvc;

using Fenlalio.ReferenceData.Mvc;


using AlneDex.Archive.Client;
using AlneDex.Services.Community.Contracts;
using AlneDex.Services.Community.Contracts.Models;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.ReferenceData.Mvc;
using AlneDex.ReferenceData.Mvc;
using AlneDex.ReferenceData.Mvc;
using AlneDex.ReferenceData.Mvc;
using AlneDex.ReferenceData.Mvc;
using AlneDex.ReferenceData.Mvc;
using AlneDex.ReferenceData.Mvc;



using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Mvc.Community.Tendering.Controllers;


using AlneDex.CertificateValidator.Client;



namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    /// <summary>
    /// Represents generated controller base class for Mvc
    /// </summary>
    public abstract partial class OpportunityDetailControllerGenerated : CommunityControllerBase<OpportunityDetailModel>
    {
        
        /// <summary>
        /// Entry point for this subtree. The call chain goes from row to cell, fieldset, detail
        /// table, rows, cells and leaf controls, and ends with the whole branch linked through
        /// Cells and ChildElements.
        /// </summary>
        public virtual void InitializeContainerRowContentCell1TableContentRowBiddersListElement()
        {
            if (_tblContainerTrRowContentTdCell1TblTableContentTrRowBiddersList == null)
            {
                // IsVisible is a delegate, so it is evaluated against the current Model each time,
                // not once here. The && chain short-circuits, so no .Value is read when the
                // matching HasValue is false. The row shows only when all three values are present
                // and DisplayBiddersListInPublic is true; GetValueOrDefault turns a null flag into
                // false. For example, with a replies list present but the flag null, the result is
                // false and the row is hidden.
                _tblContainerTrRowContentTdCell1TblTableContentTrRowBiddersList = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() { Controller = this, Id = "tblContainer_trRowContent_tdCell1_tblTableContent_trRowBiddersList", IsVisible = new Expressions.DelegateValueWrapper<bool?>(delegate() { return Model.CurrentBiddersRepliesList.HasValue && Model.CurrentBiddersRepliesList.Value.BiddersRepliesList.HasValue && Model.DisplayBiddersListInPublic.HasValue && Model.DisplayBiddersListInPublic.Value.GetValueOrDefault(); }), ParentElement = this._tblContainerTrRowContentTdCell1TblTableContent };
                // The Cells collection must exist before the Add below, which puts the child cell
                // into it.
                _tblContainerTrRowContentTdCell1TblTableContentTrRowBiddersList.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The row field is already assigned at this point, so the cell created here gets
                // this row as its ParentElement.
                InitializeContainerRowContentCell1TableContentRowBiddersListCell1Element();
                _tblContainerTrRowContentTdCell1TblTableContentTrRowBiddersList.Cells.Add(_tblContainerTrRowContentTdCell1TblTableContentTrRowBiddersListTdCell1);
            }
        }
        
        public virtual void InitializeContainerRowContentCell1TableContentRowBiddersListCell1Element()
        {
            if (_tblContainerTrRowContentTdCell1TblTableContentTrRowBiddersListTdCell1 == null)
            {
                _tblContainerTrRowContentTdCell1TblTableContentTrRowBiddersListTdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() { Controller = this, Id = "tblContainer_trRowContent_tdCell1_tblTableContent_trRowBiddersList_tdCell1", ParentElement = this._tblContainerTrRowContentTdCell1TblTableContentTrRowBiddersList };
this._tblContainerTrRowContentTdCell1TblTableContentTrRowBiddersListTdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The fieldset reads this cell's field as its parent, so the cell has to be
                // assigned before this call.
                InitializeRowBiddersListFieldsetElement();
                _tblContainerTrRowContentTdCell1TblTableContentTrRowBiddersListTdCell1.ChildElements.Add(_fdsRowBiddersListFieldset);
            }
        }
        
        public virtual void InitializeRowBiddersListFieldsetElement()
        {
            if (_fdsRowBiddersListFieldset == null)
            {
                // One wrapper instance feeds HelpText, Title and Legend, so all three show the
                // same "Bidders Replies List" text.
                Expressions.IValueWrapper<string> helpText_2 = new Expressions.StringValueWrapper("Bidders Replies List");
// SentenceCode is the fieldset's key with a ScreenElementHelpText suffix, which ties the help text
// to its own sentence entry.
_fdsRowBiddersListFieldset = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewFieldSet("Community.Tendering.OpportunityDetail.fdsRowBiddersListFieldset") { Controller = this, Id = "fdsRowBiddersListFieldset", ParentElement = this._tblContainerTrRowContentTdCell1TblTableContentTrRowBiddersListTdCell1, HelpText = helpText_2, Title = helpText_2, Legend = helpText_2, SentenceCode = "Community.Tendering.OpportunityDetail.fdsRowBiddersListFieldset.ScreenElementHelpText" };
this._fdsRowBiddersListFieldset.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializeRowBiddersListFieldsetDetailElement();
                _fdsRowBiddersListFieldset.ChildElements.Add(_fdsRowBiddersListFieldsetTblDetail);
            }
        }
        
        public virtual void InitializeRowBiddersListFieldsetDetailElement()
        {
            if (_fdsRowBiddersListFieldsetTblDetail == null)
            {
// The CssClass "Form" applies only to the detail table. The cells below get their own Label, Field
// and Validation classes.
_fdsRowBiddersListFieldsetTblDetail = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTable() { Controller = this, Id = "fdsRowBiddersListFieldset_tblDetail", CssClass = @"Form", ParentElement = this._fdsRowBiddersListFieldset };
this._fdsRowBiddersListFieldsetTblDetail.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // Row 1 is added to ChildElements before row 2, so the collection holds the date
                // row first and the grid row second.
                InitializeRowBiddersListFieldsetDetailRow1Element();
                _fdsRowBiddersListFieldsetTblDetail.ChildElements.Add(_fdsRowBiddersListFieldsetTblDetailTrRow1);
                InitializeRowBiddersListFieldsetDetailRow2Element();
                _fdsRowBiddersListFieldsetTblDetail.ChildElements.Add(_fdsRowBiddersListFieldsetTblDetailTrRow2);
            }
        }
        
        public virtual void InitializeRowBiddersListFieldsetDetailRow1Element()
        {
            if (_fdsRowBiddersListFieldsetTblDetailTrRow1 == null)
            {
                // This row has no IsVisible, so its visibility is set only by the enclosing row's
                // condition.
                _fdsRowBiddersListFieldsetTblDetailTrRow1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() { Controller = this, Id = "fdsRowBiddersListFieldset_tblDetail_trRow1", ParentElement = this._fdsRowBiddersListFieldsetTblDetail };
                _fdsRowBiddersListFieldsetTblDetailTrRow1.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                // The three cells are added in the order label, field, validation. Row 2's single
                // cell spans three columns to match them.
                InitializeRowBiddersListFieldsetDetailRow1Cell1Element();
                _fdsRowBiddersListFieldsetTblDetailTrRow1.Cells.Add(_fdsRowBiddersListFieldsetTblDetailTrRow1TdCell1);
                InitializeRowBiddersListFieldsetDetailRow1Cell2Element();
                _fdsRowBiddersListFieldsetTblDetailTrRow1.Cells.Add(_fdsRowBiddersListFieldsetTblDetailTrRow1TdCell2);
                InitializeRowBiddersListFieldsetDetailRow1Cell3Element();
                _fdsRowBiddersListFieldsetTblDetailTrRow1.Cells.Add(_fdsRowBiddersListFieldsetTblDetailTrRow1TdCell3);
            }
        }
        
        public virtual void InitializeRowBiddersListFieldsetDetailRow1Cell1Element()
        {
            if (_fdsRowBiddersListFieldsetTblDetailTrRow1TdCell1 == null)
            {
_fdsRowBiddersListFieldsetTblDetailTrRow1TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() { Controller = this, Id = "fdsRowBiddersListFieldset_tblDetail_trRow1_tdCell1", CssClass = "Label", ParentElement = this._fdsRowBiddersListFieldsetTblDetailTrRow1 };
this._fdsRowBiddersListFieldsetTblDetailTrRow1TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                InitializePublishingDateGenElement();
                _fdsRowBiddersListFieldsetTblDetailTrRow1TdCell1.ChildElements.Add(_lblPublishingDateGen);
            }
        }
        
        public virtual void InitializePublishingDateGenElement()
        {
            if (_lblPublishingDateGen == null)
            {
                // The label text is the same literal as its help text and title.
                Expressions.IValueWrapper<string> helpText_3 = new Expressions.StringValueWrapper("Publishing Date");
_lblPublishingDateGen = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewLabel("Community.Tendering.OpportunityDetail.lblPublishingDateGen") { Controller = this, Id = "lblPublishingDateGen", ParentElement = this._fdsRowBiddersListFieldsetTblDetailTrRow1TdCell1, HelpText = helpText_3, Title = helpText_3, Text = helpText_3 };
// This branch runs only when the label's Text is a StringFormatValueWrapper. It then exposes the
// format's values to the page through a data attribute.
if (_lblPublishingDateGen.Text is Expressions.StringFormatValueWrapper)
                {
                    List<object> sentenceAttributes_4 = new List<object>();
                    Expressions.StringFormatValueWrapper sentenceValueWrapper_4 = _lblPublishingDateGen.Text as Expressions.StringFormatValueWrapper;
                    // Each format value becomes one entry with an empty Type. A value without
                    // HasValue becomes an empty string, so the entry count always equals the
                    // number of values. For example, values "a" and an unset one give
                    // [{Type:"",Value:"a"},{Type:"",Value:""}].
                    foreach (Expressions.IValueWrapper<string> sentenceValue in sentenceValueWrapper_4.Values)
                    {
                        sentenceAttributes_4.Add(new { Type = string.Empty, Value = sentenceValue.HasValue ? sentenceValue.Value : string.Empty });
                    }
                    // The list is serialized through the helper meant for HTML attributes and
                    // stored under data-sentencevalues on the label.
                    _lblPublishingDateGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(sentenceAttributes_4);
                }
            }
        }
        
        public virtual void InitializeRowBiddersListFieldsetDetailRow1Cell2Element()
        {
            if (_fdsRowBiddersListFieldsetTblDetailTrRow1TdCell2 == null)
            {
_fdsRowBiddersListFieldsetTblDetailTrRow1TdCell2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() { Controller = this, Id = "fdsRowBiddersListFieldset_tblDetail_trRow1_tdCell2", CssClass = "Field", ParentElement = this._fdsRowBiddersListFieldsetTblDetailTrRow1 };
this._fdsRowBiddersListFieldsetTblDetailTrRow1TdCell2.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The date-time box is created and assigned before the Add, which puts it into
                // this Field cell.
                InitializePublishDateDateTimeElement();
                _fdsRowBiddersListFieldsetTblDetailTrRow1TdCell2.ChildElements.Add(_dtmbPublishDateDateTime);
            }
        }
        
        public virtual void InitializePublishDateDateTimeElement()
        {
            if (_dtmbPublishDateDateTime == null)
            {
// TimeZoneCode is read from Model.CurrentNotice.Value once, when the box is created, with no
// HasValue check. So CurrentNotice must carry a value by the time this runs, and later changes to
// the notice's time zone are not picked up. IsEnabled is false, so the box only displays the date
// with time.
_dtmbPublishDateDateTime = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewDateTimeBox() { Controller = this, Id = "dtmbPublishDateDateTime", Name = "dtmbPublishDateDateTime", TimeZoneCode = Model.CurrentNotice.Value.TimeZone, Pattern = MVCViewDateBox.DatePattern.DateWithTime, IsEnabled = false, ParentElement = this._fdsRowBiddersListFieldsetTblDetailTrRow1TdCell2 };
// ValidateWorkingHours is called once here with this box and an empty string. Its bool result is
// stored as a fixed BooleanValueWrapper and is not recomputed later.
_dtmbPublishDateDateTime.ValidateWorkingHours = new BooleanValueWrapper(ValidateWorkingHours(_dtmbPublishDateDateTime, ""));
            }
        }
        
        public virtual void InitializeRowBiddersListFieldsetDetailRow1Cell3Element()
        {
            if (_fdsRowBiddersListFieldsetTblDetailTrRow1TdCell3 == null)
            {
// The Validation cell gets no ChildElements collection and no children, so it only fills the third
// column of row 1.
_fdsRowBiddersListFieldsetTblDetailTrRow1TdCell3 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() { Controller = this, Id = "fdsRowBiddersListFieldset_tblDetail_trRow1_tdCell3", CssClass = "Validation", ParentElement = this._fdsRowBiddersListFieldsetTblDetailTrRow1 };
            }
        }
        
        public virtual void InitializeRowBiddersListFieldsetDetailRow2Element()
        {
            if (_fdsRowBiddersListFieldsetTblDetailTrRow2 == null)
            {
                // Row 2 is built only after row 1 has been added to the detail table, because the
                // two Initialize calls and Adds run in sequence.
                _fdsRowBiddersListFieldsetTblDetailTrRow2 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableRow() { Controller = this, Id = "fdsRowBiddersListFieldset_tblDetail_trRow2", ParentElement = this._fdsRowBiddersListFieldsetTblDetail };
                _fdsRowBiddersListFieldsetTblDetailTrRow2.Cells = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCellCollection();
                InitializeRowBiddersListFieldsetDetailRow2Cell1Element();
                _fdsRowBiddersListFieldsetTblDetailTrRow2.Cells.Add(_fdsRowBiddersListFieldsetTblDetailTrRow2TdCell1);
            }
        }
        
        public virtual void InitializeRowBiddersListFieldsetDetailRow2Cell1Element()
        {
            if (_fdsRowBiddersListFieldsetTblDetailTrRow2TdCell1 == null)
            {
// A ColumnSpan of 3 lets the single grid cell cover the label, field and validation columns of row
// 1.
_fdsRowBiddersListFieldsetTblDetailTrRow2TdCell1 = new Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements.MVCViewTableCell() { Controller = this, Id = "fdsRowBiddersListFieldset_tblDetail_trRow2_tdCell1", ParentElement = this._fdsRowBiddersListFieldsetTblDetailTrRow2, ColumnSpan = new Expressions.IntValueWrapper(3) };
this._fdsRowBiddersListFieldsetTblDetailTrRow2TdCell1.ChildElements = new Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElementCollection<Fenlalio.CommonLibrary.MvcLib.ViewElements.MVCViewElement>();
                // The Add on the next line uses whatever _grdBiddersList holds after this call, so
                // the grid field must be assigned by it.
                InitializeBiddersListElement();
                _fdsRowBiddersListFieldsetTblDetailTrRow2TdCell1.ChildElements.Add(_grdBiddersList);
// ColumnSpan is assigned again with a new wrapper after the grid is added. The value stays 3.
_fdsRowBiddersListFieldsetTblDetailTrRow2TdCell1.ColumnSpan = new Expressions.IntValueWrapper(3);
            }
        }
        
    }
}
