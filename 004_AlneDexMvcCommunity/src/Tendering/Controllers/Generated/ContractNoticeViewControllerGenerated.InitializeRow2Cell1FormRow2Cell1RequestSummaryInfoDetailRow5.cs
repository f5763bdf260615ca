/*
 * Builds part of the contract notice view's element tree: a detail row in the request summary that
 * pairs a "Procedure Type" label cell with a span showing the current notice's procedure profile
 * name, and a bidders-replies row that holds a summary widget with a two-row detail table. Each
 * Initialize method builds its element only once, guarded by a null check on its backing field. It
 * sets Controller, Id and ParentElement, then calls the child initializers and adds the fields
 * they fill to its Cells or ChildElements collection. A child copies its parent field when it is
 * created, so the parent must be assigned first; the row-to-cell-to-content call chain ensures
 * that. Visibility and the span's ValueNode are delegates that read the Model when invoked, but
 * the span's Text is read from the Model at build time.
 */
#region Using Statements

using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using Fenlalio.CommonLibrary.Collections;
using Fenlalio.CommonLibrary.Common;
using Fenlalio.CommonLibrary.Core;
using Fenlalio.CommonLibrary.Exceptions;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.MvcLib.ActionResults;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.Services.Contracts;
using Fenlalio.ReferenceData.Services.Contracts;
using Fenlalio.Translator.Services.Contracts;

using AlneDex.Archive.Client;
using AlneDex.CertificateValidator.Client;
using AlneDex.CommonBusiness.Mvc.Controllers;
using AlneDex.CommonBusiness.Services.Contracts;
using AlneDex.ReferenceData.Mvc.Client;
using AlneDex.Services.Community.Contracts;

using AlneDex.Mvc.Community.Common.ViewElements;
using AlneDex.Mvc.Community.Tendering.ViewElements.Widgets;

#endregion

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated
{
    public abstract partial class ContractNoticeViewControllerGenerated : CommunityControllerBase<Models.ContractNoticeViewModel>
    {
        /// <summary>
        /// Builds row 5 of the request summary detail table. A second call does nothing because the
        /// field is already set, so the row and its cells are created at most once per controller
        /// instance.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow5Element()
        {

            // Declare the frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_sumRequestSummaryInfo_tblDetail_trRow5 table row element
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow5 == null)
            {
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow5 = new MVCViewTableRow(null)
                {
					Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_sumRequestSummaryInfo_tblDetail_trRow5",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetail
                };
				// The Cells collection is created only on the first build and must exist before
				// the Add calls below.
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow5.Cells = new MVCViewTableCellCollection();
				// The cell initializer assigns the field that the next line adds, so the call must
				// come first. If that cell was already built by an earlier direct call, the
				// existing instance is added, along with whatever parent it captured then.
				InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow5Cell1Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow5.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow5TdCell1);
				// The field cell is added after the label cell, so Cells holds the label at index
				// 0 and the value at index 1.
				InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow5Cell2Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow5.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow5TdCell2);

            }
        }
        /// <summary>
        /// Builds the left cell of row 5 and places the procedure type label inside it.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow5Cell1Element()
        {

            // Declare the frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_sumRequestSummaryInfo_tblDetail_trRow5_tdCell1 table cell element
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow5TdCell1 == null)
            {
                // The "Label" CSS class sets this cell apart from its sibling, which uses "Field".
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow5TdCell1 = new MVCViewTableCell(null)
                {
					Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_sumRequestSummaryInfo_tblDetail_trRow5_tdCell1",
                    
                    CssClass = "Label",            
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow5
                };
				// ChildElements is created here before the label is added; the label initializer
				// does not create it.
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow5TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Runs before the Add below because the Add reads _lblProcedureTypeLabel, which
				// this call assigns.
				InitializeProcedureTypeLabelElement();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow5TdCell1.ChildElements.Add(_lblProcedureTypeLabel);

            }
        }
        /// <summary>
        /// Builds the static "Procedure Type" label, whose ParentElement is taken from the left
        /// cell field at creation time.
        /// </summary>
        public virtual void InitializeProcedureTypeLabelElement()
        {

            // Declare the lblProcedureTypeLabel element
            if (_lblProcedureTypeLabel == null)
            {
                // One wrapper instance is shared by HelpText, Title and Text, so all three show
                // the same string.
                var valueLblProcedureTypeLabelText = new StringValueWrapper("Procedure Type");
                _lblProcedureTypeLabel = new MVCViewLabel("Community.Tendering.ContractNoticeView.lblProcedureTypeLabel")
                {
					Controller = this,
                    Id = "lblProcedureTypeLabel",
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow5TdCell1,
					HelpText = valueLblProcedureTypeLabelText,
                    Title = valueLblProcedureTypeLabelText,
                    Text = valueLblProcedureTypeLabelText
                };
				
            // Runs only when Text is a StringFormatValueWrapper. It then copies each format
            // argument into a data-sentencevalues HTML attribute; a plain string label adds no
            // attribute.
            if (_lblProcedureTypeLabel.Text is StringFormatValueWrapper)
            {
                // One entry per format argument, in the order Values yields them.
                List<Object> sentenceValues = new List<Object>();

                StringFormatValueWrapper itmHolder = _lblProcedureTypeLabel.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> itm in itmHolder.Values)
                {
                    // The key is always empty, and an argument without a value becomes an empty
                    // string. For example, arguments "Open" and an unset wrapper produce two
                    // entries with the values "Open" and "".
                    sentenceValues.Add(new { key = string.Empty, value = itm.HasValue ? itm.Value : string.Empty });
                }

                // The list is serialized into an attribute-safe string and replaces any earlier
                // value stored under this key.
                _lblProcedureTypeLabel.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
			

            }
        }
        /// <summary>
        /// Builds the right cell of row 5 and places the procedure type span inside it.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow5Cell2Element()
        {

            // Declare the frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_sumRequestSummaryInfo_tblDetail_trRow5_tdCell2 table cell element
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow5TdCell2 == null)
            {
                // The "Field" CSS class marks this as the value cell, paired with the "Label" cell
                // on its left.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow5TdCell2 = new MVCViewTableCell(null)
                {
					Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_sumRequestSummaryInfo_tblDetail_trRow5_tdCell2",
                    
                    CssClass = "Field",            
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow5
                };
				// The collection must exist before the span is added below.
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow5TdCell2.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Must run before the Add because it assigns _spnProcedureType.
				InitializeProcedureTypeElement();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow5TdCell2.ChildElements.Add(_spnProcedureType);

            }
        }
        /// <summary>
        /// Builds the span for the procedure profile name. It also tags the model value with a node
        /// identifier when that value is enabled.
        /// </summary>
        public virtual void InitializeProcedureTypeElement()
        {

            // Declare the spnProcedureType element
            if (_spnProcedureType == null)
            {
                // ValueNode is a delegate, so it reads
                // Model.CurrentNotice.Value.ProcedureProfileName each time it is invoked rather
                // than when the span is built.
                _spnProcedureType = new MVCViewSpan(null)
				{
					Controller = this,
					Id = "spnProcedureType",
					ValueNode = () => { return this.Model.CurrentNotice.Value.ProcedureProfileName; },
					ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow5TdCell2
				};
                // Text is fixed now from the Model as it is at build time. It is the profile name
                // wrapper only when the notice has a value and the name has a value; otherwise it
                // is null. For example, a notice present with an unset name gives null.
                _spnProcedureType.Text = (this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.ProcedureProfileName.HasValue) ? this.Model.CurrentNotice.Value.ProcedureProfileName : null;
 			
            // Same argument serialization as the label: it applies only if the profile name
            // wrapper is a StringFormatValueWrapper, and a null Text skips it.
            if (_spnProcedureType.Text is StringFormatValueWrapper)
            {
                List<Object> sentenceValues = new List<Object>();

                StringFormatValueWrapper itmHolder = _spnProcedureType.Text as StringFormatValueWrapper;
                foreach (IValueWrapper<string> itm in itmHolder.Values)
                {
                    // Entries again carry an empty key and an empty string for any argument
                    // without a value.
                    sentenceValues.Add(new { key = string.Empty, value = itm.HasValue ? itm.Value : string.Empty });
                }

                _spnProcedureType.Attributes["data-sentencevalues"] = JsonHelper.SerializeToHtmlAttribute(sentenceValues);
            }
			
	                // This test checks that the name is not null, not that it HasValue. A name
	                // wrapper that exists but holds no value therefore still gets a node
	                // identifier when IsEnabled is true.
	                if (this.Model.CurrentNotice.HasValue && this.Model.CurrentNotice.Value.ProcedureProfileName != null && this.Model.CurrentNotice.Value.ProcedureProfileName.IsEnabled)
	                {
	                    // The identifier is built from the model value itself and is then named
	                    // after the span's Id.
	                    MVCViewElementNodeIdentifier nodeIdentifier = new MVCViewElementNodeIdentifier(this.Model.CurrentNotice.Value.ProcedureProfileName);
	                    nodeIdentifier.Name = "spnProcedureType";
	                    // The identifier is stored back on the model value, so the value carries
	                    // the "spnProcedureType" name.
	                    this.Model.CurrentNotice.Value.ProcedureProfileName.NodeId = nodeIdentifier;
	                }

            }
        }
        /// <summary>
        /// Builds the bidders-replies row of the form table with one cell, and attaches it to the
        /// form table field.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRowBiddersRepliesListElement()
        {

            // Declare the frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRowBiddersRepliesList table row element
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesList == null)
            {
                // IsVisible is a delegate wrapper, so visibility is recomputed from the Model each
                // time it is read, not fixed at build time.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesList = new MVCViewTableRow(null)
                {
					Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRowBiddersRepliesList",
                    
					IsVisible = new DelegateValueWrapper<bool?>(
					() =>
					{
						// True only when both CurrentBiddersRepliesList and its inner
						// BiddersRepliesList have values. For example, a present reply list whose
						// inner list is unset hides the row.
						return (this.Model.CurrentBiddersRepliesList.HasValue && (this.Model.CurrentBiddersRepliesList.Value.BiddersRepliesList.HasValue));
					}),
                    ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblForm
                };
				// The row holds a single cell; the Cells collection must exist before the Add
				// below.
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesList.Cells = new MVCViewTableCellCollection();
				// Assigns the cell field that the next line adds.
				InitializeMainFormContainerRow2Cell1FormRowBiddersRepliesListCell1Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesList.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1);

            }
        }
        /// <summary>
        /// Builds the only cell of the bidders-replies row and puts the summary widget inside it.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRowBiddersRepliesListCell1Element()
        {

            // Declare the frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRowBiddersRepliesList_tdCell1 table cell element
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1 == null)
            {
                // Unlike the row 5 cells, this cell sets no CSS class.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1 = new MVCViewTableCell(null)
                {
					Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRowBiddersRepliesList_tdCell1",            
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesList
                };
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Must run before the Add, which reads the widget field this call assigns.
				InitializeMainFormContainerRow2Cell1FormRowBiddersRepliesListCell1BiddersListSummaryinfoElement();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1SumBiddersListSummaryinfo);

            }
        }
        /// <summary>
        /// Builds the "Published bidders list" summary widget and places its detail table as its
        /// child.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRowBiddersRepliesListCell1BiddersListSummaryinfoElement()
        {

            // Declare the frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRowBiddersRepliesList_tdCell1_sumBiddersListSummaryinfo widget element
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1SumBiddersListSummaryinfo == null)
            {
                // This wrapper is shared by HelpText and Title, while WidgetTitle below gets its
                // own wrapper with the same text.
                var valueFrmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1SumBiddersListSummaryinfoText = new StringValueWrapper("Published bidders list");
                // The constructor receives a dotted key made of the view name and the full element
                // Id.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1SumBiddersListSummaryinfo = new MVCViewSummaryWidget("Community.Tendering.ContractNoticeView.frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRowBiddersRepliesList_tdCell1_sumBiddersListSummaryinfo")
                {
					Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRowBiddersRepliesList_tdCell1_sumBiddersListSummaryinfo",
					HelpText = valueFrmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1SumBiddersListSummaryinfoText,
                    Title = valueFrmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1SumBiddersListSummaryinfoText,
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1
                };
				// ChildElements must exist before the detail table is added at the end of this
				// method.
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1SumBiddersListSummaryinfo.ChildElements = new MVCViewElementCollection<MVCViewElement>();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1SumBiddersListSummaryinfo .WidgetTitle = new StringValueWrapper("Published bidders list");
                // The elevator is turned off and the title is shown, using the library's shared
                // boolean wrapper constants.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1SumBiddersListSummaryinfo .UseElevator = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.FALSE;
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1SumBiddersListSummaryinfo .ShowTitle = Fenlalio.CommonLibrary.MvcLib.Expressions.BooleanValueWrapper.TRUE;
                // default(SummaryWidgetOpenContentPosition) is the enum member whose value is
                // zero.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1SumBiddersListSummaryinfo .OpenContentPosition = default(SummaryWidgetOpenContentPosition);
				// Builds the detail table, which captures this widget as its parent, so the widget
				// field must already be set, as it is above.
				InitializeMainFormContainerRow2Cell1FormRowBiddersRepliesListCell1BiddersListSummaryinfoDetailElement();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1SumBiddersListSummaryinfo.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1SumBiddersListSummaryinfoTblDetail);

            }
        }
        /// <summary>
        /// Builds the widget's detail table with the "Form" CSS class and adds rows 1 and 2 in that
        /// order.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRowBiddersRepliesListCell1BiddersListSummaryinfoDetailElement()
        {

            // Declare the frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRowBiddersRepliesList_tdCell1_sumBiddersListSummaryinfo_tblDetail detail table element
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1SumBiddersListSummaryinfoTblDetail == null)
            {
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1SumBiddersListSummaryinfoTblDetail = new MVCViewTable(null)
                {
					Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRowBiddersRepliesList_tdCell1_sumBiddersListSummaryinfo_tblDetail",
                    
                    CssClass = "Form",            
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1SumBiddersListSummaryinfo
                };
				// The table keeps its rows in ChildElements, whereas rows keep their cells in
				// Cells.
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1SumBiddersListSummaryinfoTblDetail.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// Each row initializer assigns its field before the matching Add reads it, so the
				// call-then-add order must be kept.
				InitializeMainFormContainerRow2Cell1FormRowBiddersRepliesListCell1BiddersListSummaryinfoDetailRow1Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1SumBiddersListSummaryinfoTblDetail.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1SumBiddersListSummaryinfoTblDetailTrRow1);
				// Row 2 is added after row 1, which fixes their order in the table.
				InitializeMainFormContainerRow2Cell1FormRowBiddersRepliesListCell1BiddersListSummaryinfoDetailRow2Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1SumBiddersListSummaryinfoTblDetail.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1SumBiddersListSummaryinfoTblDetailTrRow2);

            }
        }
        /// <summary>
        /// Builds row 1 of the bidders list detail table and adds its two cells, first cell 1 and
        /// then cell 2.
        /// </summary>
        public virtual void InitializeMainFormContainerRow2Cell1FormRowBiddersRepliesListCell1BiddersListSummaryinfoDetailRow1Element()
        {

            // Declare the frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRowBiddersRepliesList_tdCell1_sumBiddersListSummaryinfo_tblDetail_trRow1 table row element
            if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1SumBiddersListSummaryinfoTblDetailTrRow1 == null)
            {
                // The row captures the detail table field as its parent, and that field is set
                // before this method is called.
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1SumBiddersListSummaryinfoTblDetailTrRow1 = new MVCViewTableRow(null)
                {
					Controller = this,
                    Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRowBiddersRepliesList_tdCell1_sumBiddersListSummaryinfo_tblDetail_trRow1",
                    
                    ParentElement = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1SumBiddersListSummaryinfoTblDetail
                };
				// The Cells collection is created only here, on the first build, before either
				// cell is added.
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1SumBiddersListSummaryinfoTblDetailTrRow1.Cells = new MVCViewTableCellCollection();
				// Assigns the cell 1 field that the following Add reads.
				InitializeMainFormContainerRow2Cell1FormRowBiddersRepliesListCell1BiddersListSummaryinfoDetailRow1Cell1Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1SumBiddersListSummaryinfoTblDetailTrRow1.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1SumBiddersListSummaryinfoTblDetailTrRow1TdCell1);
				// Cell 2 is built and added after cell 1, so Cells keeps them in that order.
				InitializeMainFormContainerRow2Cell1FormRowBiddersRepliesListCell1BiddersListSummaryinfoDetailRow1Cell2Element();
                _frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1SumBiddersListSummaryinfoTblDetailTrRow1.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRowBiddersRepliesListTdCell1SumBiddersListSummaryinfoTblDetailTrRow1TdCell2);

            }
        }
    }
}
