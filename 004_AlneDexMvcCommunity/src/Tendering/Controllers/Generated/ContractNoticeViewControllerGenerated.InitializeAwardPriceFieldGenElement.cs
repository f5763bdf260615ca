/*
 * Builds view elements for a contract notice page in two groups. The first group creates one cell
 * element per row of the awards grid: a read-only currency box for the award price and a span for
 * the lot name. Each is bound to that row's value node, and the matching model node gets a node
 * identifier when the node is enabled. The second group is a chain of lazily created elements for
 * row 10 of the main form table, nested as row, cell, summary widget, detail table, row, cell and
 * then the award document grid. Each initializer in the chain runs only while its backing field is
 * null and stores the element before calling the child's initializer, because the child's
 * ParentElement reads that field.
 */
using System.Web.Mvc;
using System.Collections.Generic;
using System.Linq.Expressions;
using Fenlalio.CommonLibrary.MvcLib;
using Fenlalio.CommonLibrary.MvcLib.Controllers;
using Fenlalio.CommonLibrary.MvcLib.Exceptions;
using Fenlalio.CommonLibrary.MvcLib.TreeModel;
using Fenlalio.CommonLibrary.MvcLib.ViewElements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Elements;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Widgets;
using Fenlalio.CommonLibrary.MvcLib.ViewElements.Menus;
using Fenlalio.CommonLibrary.MvcLib.Expressions;
using Fenlalio.CommonLibrary.Attributes;
using Fenlalio.CommonLibrary.Helpers;
using Fenlalio.CommonLibrary.SearchCriteria;
using Fenlalio.CommonLibrary;
using AlneDex.Services.Community.Contracts;
using AlneDex.Mvc.Community.Tendering.Models;
using AlneDex.Services.Contracts;

namespace AlneDex.Mvc.Community.Tendering.Controllers.Generated {
    /// <summary>
    /// Class that represents the generated controller for the ContractNoticeView view page for Community
    /// </summary>
    public abstract partial class ContractNoticeViewControllerGenerated : CommunityControllerBase<ContractNoticeViewModel> {

		/// <summary>
		/// Builds the price box for one awards-grid row. The row index is part of both Id and Name,
		/// so row 2 gets "cbxAwardPriceFieldGen_2" and each row's field stays distinct on the page.
		/// </summary>
		public virtual MvcViewCurrencyBox InitializeAwardPriceFieldGenElement(MVCViewElement awardPriceColColumn, AwardSupplierReportContractNoticeViewModelValueNode item, int rowIdxGridAwards) {
			// The help text and title start as empty wrappers rather than null.
			StringValueWrapper temporaryHelpText_ = new StringValueWrapper("");
			StringValueWrapper temporaryTitle__ = new StringValueWrapper("");
			// ValueNode is a lambda over item, so it reads the row's AwardTotalPrice each time it
			// is evaluated, while Value below is the node as it is at creation.
			MvcViewCurrencyBox texAwardPriceFieldGeni = new MvcViewCurrencyBox("Community.Tendering.ContractNoticeView.cbxAwardPriceFieldGen@") {
				Controller = this,
				Id = string.Format("cbxAwardPriceFieldGen_{0}", rowIdxGridAwards),
				Name = string.Format("cbxAwardPriceFieldGen_{0}", rowIdxGridAwards),
				ValueNode = () => item.Value.AwardTotalPrice,
				IsEnabled = false,
				ParentElement = awardPriceColColumn,
				HelpText = temporaryHelpText_,
				Title = temporaryTitle__
			};
			texAwardPriceFieldGeni.Value = item.Value.AwardTotalPrice;
			// Bounds are copied only when the price node exists and the bound has a value, so the
			// box's own MinValue and MaxValue stay untouched otherwise.
			if ((((item.Value.AwardTotalPrice != null) && (item.Value.AwardTotalPrice.MinValue != null)) && item.Value.AwardTotalPrice.MinValue.HasValue)) {
				texAwardPriceFieldGeni.MinValue = item.Value.AwardTotalPrice.MinValue;
			}
			if ((((item.Value.AwardTotalPrice != null) && (item.Value.AwardTotalPrice.MaxValue != null)) && item.Value.AwardTotalPrice.MaxValue.HasValue)) {
				texAwardPriceFieldGeni.MaxValue = item.Value.AwardTotalPrice.MaxValue;
			}
			// The currency comes from the current notice, not from the row, so every row in the
			// grid shows the same procedure currency.
			texAwardPriceFieldGeni.CurrencyCode = this.Model.CurrentNotice.Value.ProcedureCurrencyCode;
			// Only an enabled price node on a row with a value is tagged. The identifier's Name
			// equals the box's Id and Name, which ties the model node to this exact element.
			if (((item.HasValue && !object.ReferenceEquals(item.Value.AwardTotalPrice, null)) && item.Value.AwardTotalPrice.IsEnabled)) {
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier awardTotalPriceNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.AwardTotalPrice);
				awardTotalPriceNodeId.Name = string.Format("cbxAwardPriceFieldGen_{0}", rowIdxGridAwards);
				item.Value.AwardTotalPrice.NodeId = awardTotalPriceNodeId;
			}
			return texAwardPriceFieldGeni;
		}
		
		/// <summary>
		/// Builds the lot name span for one awards-grid row. Its Id carries the row index, for
		/// example "tdAwardLotCol_spnAwardLotField_0" for the first row.
		/// </summary>
		public virtual MVCViewSpan InitializeAwardLotColAwardLotFieldElement(MVCViewElement awardLotColColumn, AwardSupplierReportContractNoticeViewModelValueNode item, int rowIdxGridAwards) {
			MVCViewSpan texAwardLotColAwardLotFieldi = new MVCViewSpan(null) {
				Controller = this,
				Id = string.Format("tdAwardLotCol_spnAwardLotField_{0}", rowIdxGridAwards),
				ValueNode = () => item.Value.LotName,
				ParentElement = awardLotColColumn
			};
			// Text stays null when the row is empty or LotName has no value, and the format-value
			// handling below then does nothing.
			texAwardLotColAwardLotFieldi.Text = ((item.HasValue && item.Value.LotName.HasValue) ? item.Value.LotName : null);
			// For a format wrapper, each format argument becomes an object with an empty name and
			// its value, using an empty string when the argument has no value. For example,
			// arguments "Lot A" and a missing one give two entries with values "Lot A" and "".
			if ((texAwardLotColAwardLotFieldi.Text is StringFormatValueWrapper)) {
				System.Collections.Generic.List<object> texAwardLotColAwardLotFieldiTextValues = new System.Collections.Generic.List<object>();
				StringFormatValueWrapper texAwardLotColAwardLotFieldiTextSFVW = (texAwardLotColAwardLotFieldi.Text as StringFormatValueWrapper);
				foreach (IValueWrapper<string> formatTextValue in texAwardLotColAwardLotFieldiTextSFVW.Values) {
					texAwardLotColAwardLotFieldiTextValues.Add(new {
						name = string.Empty,
						value = (formatTextValue.HasValue ? formatTextValue.Value : string.Empty)
					});
				}
				// The list is serialized into the data-sentencevalues HTML attribute so the page
				// can read the sentence arguments.
				texAwardLotColAwardLotFieldi.Attributes["data-sentencevalues"] = Fenlalio.CommonLibrary.Helpers.JsonHelper.SerializeToHtmlAttribute(texAwardLotColAwardLotFieldiTextValues);
			}
			// Same tagging rule as for the price box: the NodeId name matches the span's Id.
			if (((item.HasValue && !object.ReferenceEquals(item.Value.LotName, null)) && item.Value.LotName.IsEnabled)) {
				Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier lotNameNodeId = new Fenlalio.CommonLibrary.MvcLib.TreeModel.MVCViewElementNodeIdentifier(item.Value.LotName);
				lotNameNodeId.Name = string.Format("tdAwardLotCol_spnAwardLotField_{0}", rowIdxGridAwards);
				item.Value.LotName.NodeId = lotNameNodeId;
			}
			return texAwardLotColAwardLotFieldi;
		}
		
		/// <summary>
		/// Creates row 10 of the form once. Its ParentElement reads the form table field, so that
		/// field needs to be set before this runs.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow10Element() {
			if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow10 == null) {
				// IsVisible is a delegate, so the row is shown only while the current notice's
				// ShowAwardDetailsOnPublicSearch is false, checked on each read.
				MVCViewTableRow tempFrmMainFormTblContainerTrRow2TdCell1TblFormTrRow10 = new MVCViewTableRow(null) {
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow10",
					IsVisible = new DelegateValueWrapper<bool?>(() => !this.Model.CurrentNotice.Value.ShowAwardDetailsOnPublicSearch.Value),
					ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblForm
				};
				// The row is stored in its field before the cell initializer runs, because the
				// cell takes this field as its ParentElement.
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow10 = tempFrmMainFormTblContainerTrRow2TdCell1TblFormTrRow10;
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow10.Cells = new MVCViewTableCellCollection();
				InitializeMainFormContainerRow2Cell1FormRow10Cell1Element();
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow10.Cells.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow10TdCell1);
			}
		}
		
		/// <summary>
		/// Creates the single cell of row 10 and fills it with the award documentation summary
		/// widget.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow10Cell1Element() {
			if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow10TdCell1 == null) {
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow10TdCell1 = new MVCViewTableCell(null) {
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow10_tdCell1",
					ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow10
				};
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow10TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializeMainFormContainerRow2Cell1FormRow10Cell1AwardDocumentationElement();
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow10TdCell1.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow10TdCell1SumAwardDocumentation);
			}
		}
		
		/// <summary>
		/// Creates the collapsible "Award Documents" summary widget. Its IsVisible delegate always
		/// yields false.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow10Cell1AwardDocumentationElement() {
			if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow10TdCell1SumAwardDocumentation == null) {
				StringValueWrapper temporaryHelpText_ = new StringValueWrapper("Award Documents");
				StringValueWrapper temporaryTitle__ = new StringValueWrapper("Award Documents");
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow10TdCell1SumAwardDocumentation = new MVCViewSummaryWidget("Community.Tendering.ContractNoticeView.frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow10_tdCell1_sumAwardDocumentation") {
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow10_tdCell1_sumAwardDocumentation",
					IsVisible = new DelegateValueWrapper<bool?>(() => new bool?(false)),
					ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow10TdCell1,
					HelpText = temporaryHelpText_,
					Title = temporaryTitle__
				};
				// The children collection must exist before the detail table is added at the end
				// of this method.
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow10TdCell1SumAwardDocumentation.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow10TdCell1SumAwardDocumentation.WidgetTitle = new StringValueWrapper("Award Documents");
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow10TdCell1SumAwardDocumentation.UseElevator = BooleanValueWrapper.FALSE;
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow10TdCell1SumAwardDocumentation.ShowTitle = BooleanValueWrapper.TRUE;
				// The content starts open and opens to the right, without an elevator, and the
				// title is shown.
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow10TdCell1SumAwardDocumentation.ContentStartsClosed = new BooleanValueWrapper(false);
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow10TdCell1SumAwardDocumentation.OpenContentPosition = SummaryWidgetOpenContentPosition.RIGHT;
				InitializeMainFormContainerRow2Cell1FormRow10Cell1AwardDocumentationDetailElement();
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow10TdCell1SumAwardDocumentation.ChildElements.Add(this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow10TdCell1SumAwardDocumentationTblDetail);
			}
		}
		
		/// <summary>
		/// Creates the detail table inside the summary widget, with the "Form" CSS class and a
		/// single row.
		/// </summary>
		public virtual void InitializeMainFormContainerRow2Cell1FormRow10Cell1AwardDocumentationDetailElement() {
			if (this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow10TdCell1SumAwardDocumentationTblDetail == null) {
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow10TdCell1SumAwardDocumentationTblDetail = new MVCViewTable(null) {
					Controller = this,
					Id = "frmMainForm_tblContainer_trRow2_tdCell1_tblForm_trRow10_tdCell1_sumAwardDocumentation_tblDetail",
					CssClass = "Form",
					ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow10TdCell1SumAwardDocumentation
				};
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow10TdCell1SumAwardDocumentationTblDetail.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				InitializetableDetailsRow1Element();
				this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow10TdCell1SumAwardDocumentationTblDetail.ChildElements.Add(this._trtableDetailsRow1);
			}
		}
		
		/// <summary>
		/// Creates the detail table's row. Its ParentElement reads the detail table field set just
		/// before the caller invoked this.
		/// </summary>
		public virtual void InitializetableDetailsRow1Element() {
			if (this._trtableDetailsRow1 == null) {
				this._trtableDetailsRow1 = new MVCViewTableRow(null) {
					Controller = this,
					Id = "trtableDetailsRow1",
					ParentElement = this._frmMainFormTblContainerTrRow2TdCell1TblFormTrRow10TdCell1SumAwardDocumentationTblDetail
				};
				this._trtableDetailsRow1.Cells = new MVCViewTableCellCollection();
				InitializetableDetailsRow1Cell1Element();
				this._trtableDetailsRow1.Cells.Add(this._trtableDetailsRow1TdCell1);
			}
		}
		
		/// <summary>
		/// Creates the row's only cell, spanning three columns, and places the award document grid
		/// in it.
		/// </summary>
		public virtual void InitializetableDetailsRow1Cell1Element() {
			if (this._trtableDetailsRow1TdCell1 == null) {
				this._trtableDetailsRow1TdCell1 = new MVCViewTableCell(null) {
					Controller = this,
					Id = "trtableDetailsRow1_tdCell1",
					ParentElement = this._trtableDetailsRow1,
					ColumnSpan = new IntValueWrapper(3)
				};
				this._trtableDetailsRow1TdCell1.ChildElements = new MVCViewElementCollection<MVCViewElement>();
				// This fills _grdGridAwardDocumentList, which the next line adds as the cell's
				// only child.
				InitializeGridAwardDocumentListElement();
				this._trtableDetailsRow1TdCell1.ChildElements.Add(this._grdGridAwardDocumentList);
				this._trtableDetailsRow1TdCell1.ColumnSpan = new IntValueWrapper(3);
			}
		}
	}
}
