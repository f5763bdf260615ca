/*
 * Builds, on demand, the request summary detail table of the negotiation round notice view as a
 * tree of view elements kept in protected fields. The table initializer creates the table, then
 * calls each row initializer and appends that row to the table's child list. Rows call their cell
 * initializers in the same way, and the first row's cells create a label and a span bound to the
 * model. Each initializer works only while its field is null, so a repeated call neither rebuilds
 * the element nor adds its children twice. A parent must be assigned before its children are
 * built, because each child copies the parent field into ParentElement when it is created.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.UI;

using Fenlalio.CommonLibrary.Common.Extensions;
using Fenlalio.CommonLibrary.IoC;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Models;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.Validators;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.MvcLib.MetaModel;
using Fenlalio.CommonLibrary.MvcLib.Filters;
using Fenlalio.CommonLibrary.MvcLib.Enums;
using Fenlalio.CommonLibrary.DocumentsManager;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.Threading;
using Fenlalio.CommonLibrary.Exceptions;
using AlneDex.CommonBusiness.Mvc.Helpers;

using AlneDex.Archive.Azure.Storage;
using Fenlalio.CommonLibrary.Common;
using AlneDex.Mvc.Community.Tendering;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.BLTemplate.Mvc.Tendering.Models;


namespace AlneDex.BLTemplate.Mvc.Tendering.Controllers.Generated
{
			/// <summary>
		/// The controller responsible for handling interaction with MVC context.
		/// </summary>
	public abstract partial class NegotiationRoundNoticeViewControllerGenerated : BusinessLineControllerBase<NegotiationRoundNoticeViewModel>
	{
		/// <summary>
		/// Summary widget used as the detail table's parent. It is only read here, so it must be
		/// assigned before the table initializer runs, or the table's ParentElement is null.
		/// </summary>
		protected MVCViewSummaryWidget _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfo;
		protected MVCViewTable _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetail;
		protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1;
		protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1TdCell1;
		/// <summary>
		/// Label in the first cell of row 1, showing the fixed text "Request Reference".
		/// </summary>
		protected MVCViewLabel _lblRequestReferenceGen;
		protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1TdCell2;
		/// <summary>
		/// Span in the second cell of row 1, showing the round notice's negotiation request unique
		/// identifier.
		/// </summary>
		protected MVCViewSpan _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1TdCell2SpnRequestUniqueIdentifier;
		/// <summary>
		/// Row 15 is the second row added to the table, after row 1 and before rows 2, 4 and 5.
		/// </summary>
		protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow15;
		protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow15TdCell1;
		protected MVCViewTableCell _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow15TdCell2;
		/// <summary>
		/// Rows 2, 4 and 5 are only read in this file. Their initializers must leave these fields
		/// non-null before the table adds them.
		/// </summary>
		protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2;
		protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow4;
		protected MVCViewTableRow _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow5;
		/// <summary>
		/// Virtual, so a derived controller can replace how the table is assembled. The table gets
		/// the Form CSS class and an empty child collection that the row calls below fill.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailElement()
		{
			// The null guard also covers the child additions. A second call therefore does not
			// append the same rows again.
			if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetail == null)
			{
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetail = new MVCViewTable
				{
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_sumRequestSummaryInfo_tblDetail",
					CssClass = "Form",
					ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfo,
					ChildElements = new MVCViewElementCollection<MVCViewElement>{}
				};
					// Each row is built only after the table field is set, so the row's
					// ParentElement refers to this table. The row is added once its initializer
					// returns, in the order 1, 15, 2, 4, 5, which is the order of ChildElements. A
					// row built before the table existed would keep a null ParentElement even
					// after it is added here.
					InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow1Element();
					_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetail.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1);
					InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow15Element();
					_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetail.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow15);
					InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow2Element();
					_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetail.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow2);
					InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow4Element();
					_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetail.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow4);
					InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow5Element();
					_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetail.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow5);
			}
		}
		/// <summary>
		/// Builds row 1 under the detail table with two cells, and adds them to Cells as label cell
		/// first and field cell second.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow1Element()
		{
			if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1 == null)
			{
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1 = new MVCViewTableRow
				{
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_sumRequestSummaryInfo_tblDetail_trRow1",
					ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetail,
					Cells = new MVCViewTableCellCollection{}
				};
					// The cell field is set by its initializer before the Add, and the row field
					// is already set, so the cell's ParentElement points at this row.
					InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow1Cell1Element();
					_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1TdCell1);
					InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow1Cell2Element();
					_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1TdCell2);
			}
		}
		/// <summary>
		/// Builds the Label styled cell of row 1, which holds the Request Reference label as its
		/// only child.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow1Cell1Element()
		{
			if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1TdCell1 == null)
			{
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1TdCell1 = new MVCViewTableCell
				{
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_sumRequestSummaryInfo_tblDetail_trRow1_tdCell1",
					CssClass = "Label",
					ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1,
					ChildElements = new MVCViewElementCollection<MVCViewElement>{}
				};
					InitializeRequestReferenceGenElement();
					_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1TdCell1.ChildElements.Add(_lblRequestReferenceGen);
			}
		}
		/// <summary>
		/// Builds the label shown beside the request identifier. Its parent is whatever the row 1
		/// first cell field holds at that moment.
		/// </summary>
		public virtual void InitializeRequestReferenceGenElement()
		{
			if (_lblRequestReferenceGen == null)
			{
				// One wrapper instance is shared by HelpText, Title and Text, so all three show
				// the same string.
				StringValueWrapper _requestReferenceFieldValueWrapper = new StringValueWrapper("Request Reference");
				this._lblRequestReferenceGen = new MVCViewLabel("BusinessLine.Tendering.NegotiationRoundNoticeView.lblRequestReferenceGen")
				{
					Controller = this,
					Id = "lblRequestReferenceGen",
					ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1TdCell1,
					HelpText = _requestReferenceFieldValueWrapper,
					Title = _requestReferenceFieldValueWrapper,
					Text = _requestReferenceFieldValueWrapper
				};
				// Only a format wrapper gets sentence values. Each of its Values becomes an entry
				// with an empty key and the value, or an empty string if the value is absent. For
				// example, Values "A" and a missing value give two entries whose values are "A"
				// and "". The list is serialized into the data-sentencevalues HTML attribute.
				if (_lblRequestReferenceGen.Text is StringFormatValueWrapper)
				{
					var _lblRequestReferenceGenSentenceValues = new List<dynamic>();
					var _lblRequestReferenceGenFormatValueWrapper = _lblRequestReferenceGen.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> _lblRequestReferenceGenFormatValue in _lblRequestReferenceGenFormatValueWrapper.Values)
						_lblRequestReferenceGenSentenceValues.Add(new { key = string.Empty, value = _lblRequestReferenceGenFormatValue.HasValue ? _lblRequestReferenceGenFormatValue.Value: string.Empty });
					_lblRequestReferenceGen.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_lblRequestReferenceGenSentenceValues);
				}
			}
		}
		/// <summary>
		/// Builds the Field styled cell of row 1, which holds the request identifier span as its
		/// only child.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow1Cell2Element()
		{
			if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1TdCell2 == null)
			{
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1TdCell2 = new MVCViewTableCell
				{
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_sumRequestSummaryInfo_tblDetail_trRow1_tdCell2",
					CssClass = "Field",
					ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1,
					ChildElements = new MVCViewElementCollection<MVCViewElement>{}
				};
					InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow1Cell2RequestUniqueIdentifierElement();
					_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1TdCell2.ChildElements.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1TdCell2SpnRequestUniqueIdentifier);
			}
		}
		/// <summary>
		/// Builds the span that shows the identifier and ties the model node to the span's element
		/// Id.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow1Cell2RequestUniqueIdentifierElement()
		{
			if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1TdCell2SpnRequestUniqueIdentifier == null)
			{
				// ValueNode is a lambda, so the model node is read each time the lambda is
				// invoked, not when the span is created. Text below, by contrast, is captured
				// once.
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1TdCell2SpnRequestUniqueIdentifier = new MVCViewSpan
				{
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_sumRequestSummaryInfo_tblDetail_trRow1_tdCell2_spnRequestUniqueIdentifier",
					ValueNode = () => Model.CurrentRoundNotice.Value.NegotiationRequestUniqueIdentifier,
					ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1TdCell2
				};
				// Text is set once from the model: the identifier node when the round notice
				// exists and the node has a value, otherwise null. The model must therefore be
				// loaded before this runs, and later model changes do not update Text.
				_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1TdCell2SpnRequestUniqueIdentifier.Text = Model.CurrentRoundNotice.HasValue && Model.CurrentRoundNotice.Value.NegotiationRequestUniqueIdentifier.HasValue  ?  Model.CurrentRoundNotice.Value.NegotiationRequestUniqueIdentifier : null;
				// Same sentence value handling as for the label: the format values go into
				// data-sentencevalues as entries with empty keys, and absent values become empty
				// strings.
				if(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1TdCell2SpnRequestUniqueIdentifier.Text is StringFormatValueWrapper)
				{
					var _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1TdCell2SpnRequestUniqueIdentifierSentenceValues = new List<dynamic>();
					var _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1TdCell2SpnRequestUniqueIdentifierFormatValueWrapper = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1TdCell2SpnRequestUniqueIdentifier.Text as StringFormatValueWrapper;
					foreach(IValueWrapper<string> _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1TdCell2SpnRequestUniqueIdentifierFormatValue in _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1TdCell2SpnRequestUniqueIdentifierFormatValueWrapper.Values)
						_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1TdCell2SpnRequestUniqueIdentifierSentenceValues.Add(new { key = string.Empty, value = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1TdCell2SpnRequestUniqueIdentifierFormatValue.HasValue ? _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1TdCell2SpnRequestUniqueIdentifierFormatValue.Value: string.Empty });
					_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1TdCell2SpnRequestUniqueIdentifier.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1TdCell2SpnRequestUniqueIdentifierSentenceValues);
				}
				// This test differs from the Text test. A node that is not null and is enabled
				// gets a NodeId even when it has no value. When the round notice is missing, or
				// the node is null or disabled, the model node's NodeId is left unchanged.
				if (Model.CurrentRoundNotice.HasValue && !ReferenceEquals(Model.CurrentRoundNotice.Value.NegotiationRequestUniqueIdentifier, null) && Model.CurrentRoundNotice.Value.NegotiationRequestUniqueIdentifier.IsEnabled)
				{
					// The node identifier wraps the model node and is named with the span's Id.
					// Assigning it to the model node links that value to this span element.
					MVCViewElementNodeIdentifier _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1TdCell2SpnRequestUniqueIdentifierNodeId = new MVCViewElementNodeIdentifier(Model.CurrentRoundNotice.Value.NegotiationRequestUniqueIdentifier );
					_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1TdCell2SpnRequestUniqueIdentifierNodeId.Name = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_sumRequestSummaryInfo_tblDetail_trRow1_tdCell2_spnRequestUniqueIdentifier";
					Model.CurrentRoundNotice.Value.NegotiationRequestUniqueIdentifier .NodeId = _frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow1TdCell2SpnRequestUniqueIdentifierNodeId;
				}
			}
		}
		/// <summary>
		/// Builds row 15 under the detail table with two cells, added to Cells in the order first
		/// cell, then second cell.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow15Element()
		{
			if (_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow15 == null)
			{
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow15 = new MVCViewTableRow
				{
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow2_tdCell1_sumRequestSummaryInfo_tblDetail_trRow15",
					ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetail,
					Cells = new MVCViewTableCellCollection{}
				};
					// As in row 1, each cell is built after the row field is set, so its
					// ParentElement refers to row 15, and it is added once its initializer has
					// filled the field.
					InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow15Cell1Element();
					_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow15.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow15TdCell1);
					InitializeMainFormContainerRow2Cell1FormRow2Cell1RequestSummaryInfoDetailRow15Cell2Element();
					_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow15.Cells.Add(_frmMainFormTblContainerTrRow2TdCell1TblFormTrRow2TdCell1SumRequestSummaryInfoTblDetailTrRow15TdCell2);
			}
		}
	}
}
